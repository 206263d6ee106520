namespace NORSATIX.Isor.Integration.ESB.LOA_00015
{
	/// <summary>
	/// Zprávy služby LOA_00015_ChgDrawingPower.
	/// </summary>
	public class chgDrawingPowerRequest
	{
	}

	public class ServiceResult
	{
	}
}
