namespace NORSATIX.Isor.Integration.ESB.SAL_00012
{
	/// <summary>
	/// Zprávy služby SAL_00012_AccountPlanGetDetailedList.
	/// </summary>
	public class accountPlanGetDetailedListRequest
	{
	}

	public class accountPlanGetDetailedListResponse
	{
	}
}
