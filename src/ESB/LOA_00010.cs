namespace NORSATIX.Isor.Integration.ESB.LOA_00010
{
	/// <summary>
	/// Zprávy služby LOA_00010_GetInterestRateDetails.
	/// </summary>
	public class getInterestRateDetailsRequest
	{
	}

	public class getInterestRateDetailsResponse
	{
	}
}
