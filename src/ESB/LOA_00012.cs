namespace NORSATIX.Isor.Integration.ESB.LOA_00012
{
	/// <summary>
	/// Zprávy služby LOA_00012_CrtDrawdown.
	/// </summary>
	public class crtDrawdownRequest
	{
	}

	public class crtDrawdownResponse
	{
	}
}
