/*
 * Checks GetXmlRequest, which turns a request into XML text in result without posting it. A null
 * request, or a module key with no TIF_ variable, gives false with the reason in result.
 */
using System.IO;

using Xunit;

namespace NORSATIX.Isor.Integration.Interfaces.Tests
{
	[Collection("bus")]
	public class GetXmlRequestTests
	{
		private readonly Bus bus;

		public GetXmlRequestTests(Bus bus)
		{
			this.bus = bus;
		}

		[Fact]
		public void SerializesTheRequestAndSendsNothing()
		{
			var code = ApplicationServiceMethodCodes.IFR_00010_EntRegister_CheckCadastre_1_0;
			// The old request file is removed first, so the check at the end proves that this call
			// posted nothing.
			File.Delete(Path.Combine(bus.Folder, code + ".request.xml"));
			var request = new entRegisterRequest { entityService = new entRegisterRequestEntityService { entity = RBRegisterEnum.entRegister, operation = Operations.CheckCadastre } };
			var parcel = new opCheckCadastre_1_0SearchingCrteriaParcel { cadastralUnitCode = "600016", parcelNumbering = "KN", permanentParcelNumber = "1234" };
			request.entityService.Item = new opCheckCadastre_1_0 { searchingCrteria = new opCheckCadastre_1_0SearchingCrteria { Item = parcel } };
			string result = null;

			Assert.True(IntegrationInterfaceObjectBase.GetXmlRequest<entRegisterRequest, entRegisterResponse>("cs-CZ", request, "RCB", code, ref result));

			Assert.Contains("<cadastralUnitCode>600016</cadastralUnitCode>", result);
			Assert.Contains("<permanentParcelNumber>1234</permanentParcelNumber>", result);
			Assert.False(File.Exists(Path.Combine(bus.Folder, code + ".request.xml")));
		}

		[Fact]
		public void NoRequestOrNoAddressGivesFalseWithTheReason()
		{
			string result = null;
			Assert.False(IntegrationInterfaceObjectBase.GetXmlRequest<entRegisterRequest, entRegisterResponse>("cs-CZ", null, "RCB", "X", ref result));
			Assert.Contains("není definován", result);

			result = null;
			// No TIF_NONE variable is set, so the address lookup throws, and the exception type
			// and its message naming TIF_NONE end up in result.
			Assert.False(IntegrationInterfaceObjectBase.GetXmlRequest<entRegisterRequest, entRegisterResponse>("cs-CZ", new entRegisterRequest(), "NONE", "X", ref result));
			Assert.Contains("InvalidOperationException", result);
			Assert.Contains("TIF_NONE", result);
		}
	}
}
