/*
 * XML message shapes for collateral creation, where the response carries collateralId as text that
 * the caller parses into a number.
 */
namespace NORSATIX.Isor.Integration.ESB.CTL_00001
{
	/// <summary>
	/// Zprávy služby CTL_00001_CrtCollateral.
	/// </summary>
	public class crtCollateralRequest
	{
	}

	public class crtCollateralResponse
	{
		public crtCollateralResponseResponse response;
	}

	public class crtCollateralResponseResponse
	{
		public string collateralId;
	}
}
