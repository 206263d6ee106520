namespace NORSATIX.Isor.Integration.ESB.LIM_00005
{
	/// <summary>
	/// Zprávy služby LIM_00005_SetSignedLimitTree.
	/// </summary>
	public class setSignedLimitTreeRequest
	{
	}

	public class setSignedLimitTreeResponse
	{
	}
}
