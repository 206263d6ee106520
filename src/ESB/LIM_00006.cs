namespace NORSATIX.Isor.Integration.ESB.LIM_00006
{
	/// <summary>
	/// Zprávy služby LIM_00006_GetSignedLimitTree.
	/// </summary>
	public class getSignedLimitTreeRequest
	{
	}

	public class getSignedLimitTreeResponse
	{
	}
}
