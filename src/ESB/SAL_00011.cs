namespace NORSATIX.Isor.Integration.ESB.SAL_00011
{
	/// <summary>
	/// Zprávy služby SAL_00011_UploadApplication.
	/// </summary>
	public class uploadApplicationRequest
	{
	}

	public class uploadApplicationResponse
	{
	}
}
