namespace NORSATIX.Isor.Integration.ESB.TIF_00001_GetStatus
{
	/// <summary>
	/// Zprávy služby TIF_00001_GetStatus.
	/// </summary>
	public class comGetStatusRequest
	{
	}

	public class comGetStatusResponse
	{
	}
}
