using System;
using System.IO;

using NORSATIX.Isor.Integration.ESB.CTL_00001;
using NORSATIX.Isor.Integration.ESB.LIM_00005;
using NORSATIX.Isor.Integration.ESB.LOA_00012;
using NORSATIX.Isor.Integration.ESB.TIF_00001_GetStatus;

using Xunit;

namespace NORSATIX.Isor.Integration.Interfaces.Tests
{
	/// <summary>
	/// The rules and error paths that the jobs rest on.
	/// </summary>
	[Collection("bus")]
	public class RuleTests
	{
		private readonly Bus bus;
		/// <summary>
		/// A fresh instance per test means result starts null in every test.
		/// </summary>
		private string result;

		public RuleTests(Bus bus)
		{
			this.bus = bus;
		}

		[Fact]
		public void GetStatus_NoAddressOrNoAnswerGivesFalseWithTheReason()
		{
			Assert.False(GetStatus.TIF_00001_GetStatus("cs-CZ", "UNKNOWN", new comGetStatusRequest(), ref result, out var response));
			Assert.Null(response);
			Assert.Contains("TIF_UNKNOWN", result);

			// The port from FreePort was just released, so nothing listens there and the POST
			// fails at the transport level with a non-empty reason.
			Environment.SetEnvironmentVariable("TIF_DOWN", String.Format("http://localhost:{0}/esb/", Bus.FreePort()));
			Assert.False(GetStatus.TIF_00001_GetStatus("cs-CZ", "DOWN", new comGetStatusRequest(), ref result, out response));
			Assert.Null(response);
			Assert.NotEmpty(result);
		}

		[Fact]
		public void ErrorAnswerGivesTheFailureValueWithTheDescription()
		{
			bus.Answer("LOA_00012_CrtDrawdown", "<crtDrawdownResponse/>", error: true);
			Assert.False(P10047.LOA_00012_CrtDrawdown("cs-CZ", new crtDrawdownRequest(), ref result));
			// Exchange's error description quotes the numeric status, so it contains 500.
			Assert.Contains("500", result);

			bus.Answer("LIM_00005_SetSignedLimitTree", "<setSignedLimitTreeResponse/>", error: true);
			// The same kind of error answer is reported by this entry point as outcome 1 rather
			// than false.
			Assert.Equal(1, P10667.LIM_00005_SetSignedLimitTree("cs-CZ", new setSignedLimitTreeRequest(), ref result, out _));
			Assert.Contains("500", result);
		}

		[Fact]
		public void CrtCollateral_UnparsableOrMissingIdGivesNullWithItsMessage()
		{
			bus.Answer("CTL_00001_CrtCollateral", "<crtCollateralResponse><response><collateralId>12a</collateralId></response></crtCollateralResponse>");
			Assert.Null(P10836.CTL_00001_CrtCollateral("cs-CZ", new crtCollateralRequest(), ref result));
			// "12a" cannot be parsed, so null is returned and the message ends with the raw text.
			Assert.Contains("z řetězce:12a.", result);

			bus.Answer("CTL_00001_CrtCollateral", "<crtCollateralResponse><response/></crtCollateralResponse>");
			Assert.Null(P10836.CTL_00001_CrtCollateral("cs-CZ", new crtCollateralRequest(), ref result));
			// With no collateralId element at all, null is returned with this fixed message.
			Assert.Equal("! Hodnota identifikátoru v odpovědi je nedefinovaná.", result);
		}

		[Fact]
		public void CheckCadastre_NoParcelListGivesZeroAndEmptyPartsAreNotSent()
		{
			bus.Answer("IFR_00010_EntRegister_CheckCadastre_1_0", "<entRegisterResponse><response><opCheckCadastre_1_0_res/></response></entRegisterResponse>");
			// An empty string and a null both keep their elements out of the request, while "2"
			// for the part is sent.
			Assert.Equal(0, CheckCadastre.EntRegister_CheckCadastre("600016", "KN", "1234", "", null, "2"));
			var request = bus.Request("IFR_00010_EntRegister_CheckCadastre_1_0");
			Assert.Contains("<parcelPart>2</parcelPart>", request);
			Assert.DoesNotContain("parcelFractionalNumber", request);
			Assert.DoesNotContain("parcelSourceCode", request);
		}

		[Fact]
		public void CheckCadastre_ErrorAnswerThrowsWithTheStepAndTheCause()
		{
			// This body does not match entRegisterResponse, so its parse failure is swallowed. The
			// call then throws an Exception naming the HandleResponse step, with the bus
			// description, including the raw body, in InnerException.
			bus.Answer("IFR_00010_EntRegister_CheckCadastre_1_0", "<fault>down</fault>", error: true);
			var exc = Assert.Throws<Exception>(() => CheckCadastre.EntRegister_CheckCadastre("600016", "KN", "1234", null, null, null));
			Assert.Equal("EntRegister_CheckCadastre failed on HandleResponse", exc.Message);
			Assert.Contains("<fault>down</fault>", exc.InnerException.Message);
		}

		[Fact]
		public void EntContractUpdate_PartnerTypeChoosesThePartyKind()
		{
			bus.Answer("CUS_00043_EntContract_Update_1_0", "<entContractResponse><response/></entContractResponse>");
			Assert.True(EntContract.EntContract_Update(JobTests.Contract("FO", "Update"), true, out _));
			var request = bus.Request("CUS_00043_EntContract_Update_1_0");
			Assert.Contains("<privateParty>", request);
			Assert.DoesNotContain("<commercialParty", request);

			Assert.True(EntContract.EntContract_Update(JobTests.Contract("PO", "Update"), true, out _));
			request = bus.Request("CUS_00043_EntContract_Update_1_0");
			Assert.Contains("<commercialParty", request);
			Assert.DoesNotContain("<privateParty", request);
		}

		[Fact]
		public void EntContractUpdate_ErrorActivitiesOrUnknownFolderActionGiveFalse()
		{
			bus.Answer("CUS_00043_EntContract_Update_1_0", "<entContractResponse><activities><activity><errorCode>E12</errorCode><errorDescription>Missing folder</errorDescription></activity><activity><errorCode>E7</errorCode><errorDescription>Bad party</errorDescription></activity></activities></entContractResponse>", error: true);
			Assert.False(EntContract.EntContract_Update(JobTests.Contract("FO", "Update"), true, out var msg));
			// Activities are joined in answer order with '\n', each written as "code -
			// description".
			Assert.Equal("E12 - Missing folder\nE7 - Bad party", msg);

			// The request file is deleted first, so the final check proves that an unknown
			// FolderAction stops before anything is posted.
			File.Delete(Path.Combine(bus.Folder, "CUS_00043_EntContract_Update_1_0.request.xml"));
			Assert.False(EntContract.EntContract_Update(JobTests.Contract("FO", "Rename"), true, out msg));
			Assert.Contains("Rename", msg);
			Assert.False(File.Exists(Path.Combine(bus.Folder, "CUS_00043_EntContract_Update_1_0.request.xml")));
		}
	}
}
