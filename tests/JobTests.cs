using System.Collections.Generic;

using Integration.Interfaces;

using NORSATIX.Isor.Integration.ESB.CTL_00001;
using NORSATIX.Isor.Integration.ESB.LIM_00005;
using NORSATIX.Isor.Integration.ESB.LIM_00006;
using NORSATIX.Isor.Integration.ESB.LIM_00007;
using NORSATIX.Isor.Integration.ESB.LOA_00004;
using NORSATIX.Isor.Integration.ESB.LOA_00010;
using NORSATIX.Isor.Integration.ESB.LOA_00012;
using NORSATIX.Isor.Integration.ESB.LOA_00013;
using NORSATIX.Isor.Integration.ESB.LOA_00015;
using NORSATIX.Isor.Integration.ESB.LOA_00016;
using NORSATIX.Isor.Integration.ESB.LOA_00017;
using NORSATIX.Isor.Integration.ESB.SAL_00009;
using NORSATIX.Isor.Integration.ESB.SAL_00011;
using NORSATIX.Isor.Integration.ESB.SAL_00012;
using NORSATIX.Isor.Integration.ESB.TIF_00001_GetStatus;

using Xunit;

namespace NORSATIX.Isor.Integration.Interfaces.Tests
{
	/// <summary>
	/// One test a job (JOBS.md 1 to 17): a good answer from the ESB stand-in.
	/// </summary>
	[Collection("bus")]
	public class JobTests
	{
		private readonly Bus bus;
		/// <summary>
		/// xUnit builds a new instance for every test, so each test starts with this non-empty
		/// text. Asserting "" then proves the call cleared result.
		/// </summary>
		private string result = "earlier text";

		public JobTests(Bus bus)
		{
			this.bus = bus;
		}

		[Fact]
		public void GetStatus_ReturnsTheResponse()
		{
			bus.Answer("TIF_00001_GetStatus", "<comGetStatusResponse/>");
			Assert.True(GetStatus.TIF_00001_GetStatus("cs-CZ", "ODM", new comGetStatusRequest(), ref result, out var response));
			Assert.NotNull(response);
			Assert.Equal("", result);
		}

		[Fact]
		public void GetInterestRateDetails_ReturnsTheResponse()
		{
			bus.Answer("LOA_00010_GetInterestRateDetails", "<getInterestRateDetailsResponse/>");
			Assert.True(P10682.LOA_00010_GetInterestRateDetails("cs-CZ", new getInterestRateDetailsRequest(), ref result, out var response));
			Assert.NotNull(response);
		}

		[Fact]
		public void CrtCollateral_ReturnsTheParsedId()
		{
			// collateralId "12345" is parsed to 12345L, and RuleTests shows that "12a" gives null
			// instead.
			bus.Answer("CTL_00001_CrtCollateral", "<crtCollateralResponse><response><collateralId>12345</collateralId></response></crtCollateralResponse>");
			Assert.Equal(12345L, P10836.CTL_00001_CrtCollateral("cs-CZ", new crtCollateralRequest(), ref result));
			Assert.Equal("", result);
		}

		[Fact]
		public void AccountPlanGetDetailedList_ReturnsTheResponse()
		{
			bus.Answer("SAL_00012_AccountPlanGetDetailedList", "<accountPlanGetDetailedListResponse/>");
			Assert.True(P11583.SAL_00012_AccountPlanGetDetailedList("cs-CZ", new accountPlanGetDetailedListRequest(), ref result, out var response));
			Assert.NotNull(response);
		}

		[Fact]
		public void UploadApplication_ReturnsTheResponse()
		{
			bus.Answer("SAL_00011_UploadApplication", "<uploadApplicationResponse/>");
			Assert.True(P11125.SAL_00011_UploadApplication("cs-CZ", new uploadApplicationRequest(), ref result, out var response));
			Assert.NotNull(response);
		}

		[Fact]
		public void GetOpportunityListSearch_ReturnsTheResponse()
		{
			bus.Answer("SAL_00009_GetOpportunityListSearch", "<getOpportunityListSearchResponse/>");
			Assert.True(P11137.SAL_00009_GetOpportunityListSearch("cs-CZ", new getOpportunityListSearchRequest(), ref result, out var response));
			Assert.NotNull(response);
		}

		[Fact]
		public void CrtDrawdown_ReturnsTrue()
		{
			bus.Answer("LOA_00012_CrtDrawdown", "<crtDrawdownResponse/>");
			Assert.True(P10047.LOA_00012_CrtDrawdown("cs-CZ", new crtDrawdownRequest(), ref result));
			// On success this call sets result to null, not to an empty string.
			Assert.Null(result);
		}

		[Fact]
		public void CrtAccount_ReturnsTheAccountNumber()
		{
			bus.Answer("LOA_00013_CrtAccount", "<CrtAccountResponse><response><accountNumber>987</accountNumber></response></CrtAccountResponse>");
			// accountNumber "987" is parsed into 987L.
			Assert.Equal(987L, P10667.LOA_00013_CrtAccount("cs-CZ", new CrtAccountRequest(), ref result));
		}

		[Fact]
		public void GetSignedLimitTree_ReturnsTheResponse()
		{
			bus.Answer("LIM_00006_GetSignedLimitTree", "<getSignedLimitTreeResponse/>");
			Assert.True(P10667.LIM_00006_GetSignedLimitTree("cs-CZ", new getSignedLimitTreeRequest(), ref result, out var response));
			Assert.NotNull(response);
		}

		[Fact]
		public void SetSignedLimitTree_ReturnsOutcomeZero()
		{
			bus.Answer("LIM_00005_SetSignedLimitTree", "<setSignedLimitTreeResponse/>");
			// This call returns an outcome code instead of a bool: 0 here on success, and
			// RuleTests shows 1 for a 500 answer.
			Assert.Equal(0, P10667.LIM_00005_SetSignedLimitTree("cs-CZ", new setSignedLimitTreeRequest(), ref result, out var response));
			Assert.NotNull(response);
		}

		[Fact]
		public void CrtOverdraftAccount_ReturnsTrue()
		{
			bus.Answer("LOA_00004_CrtOverdraftAccount", "<crtOverdraftAccountResponse/>");
			Assert.True(P10668.LOA_00004_CrtOverdraftAccount("cs-CZ", new crtOverdraftAccountRequest(), ref result));
		}

		[Fact]
		public void ChgSanctionLimit_ReturnsTrue()
		{
			bus.Answer("LIM_00007_ChgSanctionLimit", "<chgSanctionLimitResponse/>");
			Assert.True(P10669.LIM_00007_ChgSanctionLimit("cs-CZ", new chgSanctionLimitRequest(), ref result));
		}

		[Fact]
		public void ChgDrawingPower_ReturnsTrue()
		{
			// The response type is ServiceResult, so the answer's root element must be
			// <ServiceResult>.
			bus.Answer("LOA_00015_ChgDrawingPower", "<ServiceResult/>");
			Assert.True(P10669.LOA_00015_ChgDrawingPower("cs-CZ", new chgDrawingPowerRequest(), ref result));
		}

		[Fact]
		public void ChgOverdraftAccount_ReturnsTrue()
		{
			bus.Answer("LOA_00016_ChgOverdraftAccount", "<chgOverdraftAccountResponse/>");
			Assert.True(P10669.LOA_00016_ChgOverdraftAccount("cs-CZ", new ChgOverdraftAccountRequest(), ref result));
		}

		[Fact]
		public void ChgODInterest_ReturnsTrue()
		{
			bus.Answer("LOA_00017_ChgODInterest", "<chgOverdraftInterestResponse/>");
			Assert.True(P10669.LOA_00017_ChgODInterest("cs-CZ", new chgOverdraftInterestRequest(), ref result));
		}

		[Fact]
		public void CheckCadastre_CountsTheParcels()
		{
			// The parcels array is read through the response choice settings, so three <parcel/>
			// items give a count of 3.
			bus.Answer("IFR_00010_EntRegister_CheckCadastre_1_0", "<entRegisterResponse><response><opCheckCadastre_1_0_res><parcels><parcel/><parcel/><parcel/></parcels></opCheckCadastre_1_0_res></response></entRegisterResponse>");
			Assert.Equal(3, CheckCadastre.EntRegister_CheckCadastre("600016", "KN", "1234", null, null, null));
		}

		[Fact]
		public void EntContractUpdate_ReturnsTrue()
		{
			bus.Answer("CUS_00043_EntContract_Update_1_0", "<entContractResponse><response/></entContractResponse>");
			Assert.True(EntContract.EntContract_Update(Contract("FO", "Update"), true, out var msg));
			// msg is empty after a successful update.
			Assert.Equal("", msg);
		}

		/// <summary>
		/// Builds a minimal contract: a reference, a partner type, a folder action and empty lists.
		/// RuleTests reuses it to vary the partner type and the folder action.
		/// </summary>
		public static SetContractData Contract(string partnerType, string folderAction)
		{
			return new SetContractData { ReferenceId = "R1", PartnerType = partnerType, FolderAction = folderAction, PartnerIDs = new List<PartnerID>(), EntitledPersons = new List<EntitledPerson>() };
		}
	}
}
