/*
 * Message shapes for the cadastre check. The request nests a single parcel criterion under
 * entityService.Item and searchingCrteria.Item. The response Item has no element mapping here; it
 * is supplied at read time through CommunicationObject's ResponseChoice settings, which is how the
 * parcel list inside opCheckCadastre_1_0_res gets read.
 */
using System.Xml.Serialization;

namespace NORSATIX.Isor.Integration.Interfaces
{
	/// <summary>
	/// Zprávy služby IFR_00010_EntRegister_CheckCadastre_1_0.
	/// </summary>
	public class entRegisterRequest
	{
		public entRegisterRequestEntityService entityService;
	}

	public class entRegisterRequestEntityService
	{
		public RBRegisterEnum entity;
		public Operations operation;
		[XmlElement("opCheckCadastre_1_0", typeof(opCheckCadastre_1_0))]
		public object Item;
	}

	public enum RBRegisterEnum
	{
		entRegister,
	}

	public enum Operations
	{
		CheckCadastre,
	}

	public class opCheckCadastre_1_0
	{
		public opCheckCadastre_1_0SearchingCrteria searchingCrteria;
	}

	public class opCheckCadastre_1_0SearchingCrteria
	{
		[XmlElement("parcel", typeof(opCheckCadastre_1_0SearchingCrteriaParcel))]
		public object Item;
	}

	public class opCheckCadastre_1_0SearchingCrteriaParcel
	{
		public string cadastralUnitCode;
		public string parcelNumbering;
		public string permanentParcelNumber;
		public string parcelFractionalNumber;
		public string parcelSourceCode;
		public string parcelPart;
	}

	public class entRegisterResponse
	{
		public entRegisterResponseResponse response;
	}

	/// <summary>
	/// Item is read through the CommunicationObject's ResponseChoice* settings.
	/// </summary>
	public class entRegisterResponseResponse
	{
		public object Item;
	}

	public class opCheckCadastre_1_0_res
	{
		/// <summary>
		/// JobTests counts three &lt;parcel/&gt; items as 3, and RuleTests shows that a missing
		/// &lt;parcels&gt; element gives 0.
		/// </summary>
		public opCheckCadastre_1_0_resParcel[] parcels;
	}

	public class opCheckCadastre_1_0_resParcel
	{
	}
}
