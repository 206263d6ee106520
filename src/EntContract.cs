/*
 * Maps a flat SetContractData record onto the nested opUpdate_1_0 contract-update request, sends
 * it through a CommunicationObject keyed by CUS_00043_EntContract_Update_1_0, and reduces the
 * outcome to a bool plus a message. EntContract_Update fills in the folder, the client party,
 * application access and related persons in turn. It then hands the object to
 * InterfaceResponseHelper.HandleResponse with separate callbacks for a success response and a
 * failure response. ProcessError turns the activities of a failure response into
 * EntContractErrorInfo items, whose Message strings become the returned text. Exceptions raised
 * while building or checking are caught, logged with the phase held in operationStep, and reported
 * as false.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Integration.Interfaces;

using log4net;

using NORSATIX.Isor.Integration.ESB;
using NORSATIX.Isor.Integration.TIFCommunication;

using CUS_00043_EntContract;

namespace NORSATIX.Isor.Integration.Interfaces
{
	public class EntContract : IntegrationInterfaceObjectBase
	{
		/// <summary>
		/// The logger is created from the declaring type, so every entry from EntContract_Update
		/// and ProcessError carries EntContract as its source.
		/// </summary>
		private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Returns true when no failure activities came back and nothing threw; otherwise it
		/// returns false with msg set. ks selects the contract type. Because the whole build, send
		/// and check sequence sits in one try block, errors inside it come back as false instead of
		/// being thrown.
		/// </summary>
		public static bool EntContract_Update(SetContractData data, bool ks, out string msg)
		{
			int result = 0;
			// msg starts empty, so a true result always comes with an empty message; each false
			// path overwrites it.
			msg = "";
			string operationStep = "Create request";
			try
			{
				entContractRequest request = new entContractRequest();
				request.entityService = new entContractRequestEntityService();
				request.entityService.entity = entContractRequestEntityServiceEntity.entContract;
				request.entityService.operation = entContractRequestEntityServiceOperation.Update;

				opUpdate_1_0 req_1_0 = new opUpdate_1_0();
				req_1_0.srcReferenceId = data.ReferenceId;
				// ks true gives FolderContract and false gives InternalPrivateSavingsContract.
				req_1_0.contractType = ks ? opUpdate_1_0ContractType.FolderContract : opUpdate_1_0ContractType.InternalPrivateSavingsContract;
				opUpdate_1_0Folder folder = new opUpdate_1_0Folder();
				folder.name = data.FolderName;
				folder.identification = data.FolderID;
				folder.productType = data.FolderProductType;
				folder.folderStatus = data.FolderStatus;
				// Each folder date is copied, and its Specified flag raised, only when the
				// nullable input has a value, so a missing date stays marked as not supplied.
				if (data.FolderCreateDate.HasValue)
				{
					folder.createDate = data.FolderCreateDate.Value;
					folder.createDateSpecified = true;
				}
				if (data.FolderSignedDate.HasValue)
				{
					folder.signedDate = data.FolderSignedDate.Value;
					folder.signedDateSpecified = true;
				}
				folder.correspondentAddress = new opUpdate_1_0FolderCorrespondentAddress();
				folder.correspondentAddress.street = data.FolderContactAddressStreet;
				folder.correspondentAddress.city = data.FolderContactAddressCity;
				folder.correspondentAddress.postalCode = data.FolderContactAddressZipCode;
				folder.correspondentAddress.country = data.FolderContactAddressCountry;

				// The four contact slots always exist in a fixed order: landline, fax, mobile,
				// e-mail. A null input still produces an entry with that type and a null value.
				// The e-mail goes into address and the other three go into number.
				folder.contacts = new opUpdate_1_0FolderContact[4];
				var fld_contact = new opUpdate_1_0FolderContact();
				fld_contact.type = "LANDLINE_NUMBER";
				fld_contact.number = data.FolderContactPhone;
				folder.contacts[0] = fld_contact;

				var fld_fax = new opUpdate_1_0FolderContact();
				fld_fax.type = "FAX_NUMBER";
				fld_fax.number = data.FolderContactFax;
				folder.contacts[1] = fld_fax;

				var fld_cell = new opUpdate_1_0FolderContact();
				fld_cell.type = "MOBILE_NUMBER";
				fld_cell.number = data.FolderContactCellphone;
				folder.contacts[2] = fld_cell;

				var fld_email = new opUpdate_1_0FolderContact();
				fld_email.type = "EMAIL_ADDRESS";
				fld_email.address = data.FolderContactEmail;
				folder.contacts[3] = fld_email;

				folder.party = new opUpdate_1_0FolderParty();
				folder.party.firstName = data.FolderContactPersonFirstName;
				folder.party.lastName = data.FolderContactPersonFamilyName;
				// The folder contact person gets exactly one identifier, typed ISOR.
				folder.party.identifiers = new opUpdate_1_0FolderPartyIdentifier[1];
				folder.party.identifiers[0] = new opUpdate_1_0FolderPartyIdentifier();
				folder.party.identifiers[0].identificationCode = data.FolderContactPersonNumber;
				folder.party.identifiers[0].identificationType = "ISOR";

				req_1_0.folder = folder;

				// A folder-level application access is added only for a non-empty
				// FolderRBRokerAccess; otherwise applicationAccesses is left unset.
				if (!string.IsNullOrEmpty(data.FolderRBRokerAccess))
				{
					opUpdate_1_0ApplicationAccess fld_broker = new opUpdate_1_0ApplicationAccess();
					fld_broker.modul = "WBC";
					// Enum.Parse with ignoreCase true accepts a member name in any letter case,
					// and it also accepts a numeric string. Any other text throws
					// ArgumentException, which lands in the catch and returns false.
					fld_broker.authentizationType = (opUpdate_1_0AuthentizationType)Enum.Parse(typeof(opUpdate_1_0AuthentizationType), data.FolderRBRokerAccess, true);
					req_1_0.applicationAccesses = new opUpdate_1_0ApplicationAccess[] { fld_broker };
				}

				req_1_0.MIFIDCategory = data.MIFIDCategory;
				req_1_0.favouredConfirmationDeliveryChannel = data.FavouredConfirmationDeliveryChannel;
				req_1_0.portfolioCurrency = data.PortfolioCurrency;
				req_1_0.bankStatementFrequency = data.BankStatementFrequency;

				opUpdate_1_0Party party = new opUpdate_1_0Party();
				party.partnerType = data.PartnerType;
				party.legalForm = data.PartnerLegalForm;
				// Only the exact, case-sensitive value "FO" builds a private party with names,
				// titles and birth info. Any other value, null included, builds a commercial party
				// from the registration number, name and tax id.
				if (data.PartnerType == "FO")
				{
					opUpdate_1_0PartyPrivateParty privateParty = new opUpdate_1_0PartyPrivateParty();
					privateParty.firstName = data.PartnerFirstName;
					privateParty.lastName = data.PartnerFamilyName;
					privateParty.titlesBefore = data.PartnerTitleInFrontOfName;
					privateParty.titlesBehind = data.PartnerTitleBehindName;
					privateParty.birthInfo = new opUpdate_1_0PartyPrivatePartyBirthInfo();
					if (data.PartnerBirthDate.HasValue)
					{
						// Without a birth date, the field keeps its default value.
						privateParty.birthInfo.birthDate = data.PartnerBirthDate.Value;
					}
					privateParty.birthInfo.birthCode = data.PartnerBirthNumber;
					privateParty.birthInfo.countryOfBirth = data.PartnerBirthCountry;
					privateParty.birthInfo.placeOfBirth = data.PartnerBirthPlace;
					party.Item = privateParty;
				}
				else
				{
					opUpdate_1_0PartyCommercialParty commercialParty = new opUpdate_1_0PartyCommercialParty();
					commercialParty.registrationNumber = data.PartnerIdentificationNumber;
					commercialParty.commercialName = data.PartnerName;
					commercialParty.taxId = data.PartnerTaxIdentificationNumber;
					party.Item = commercialParty;
				}
				party.branch = data.PartnerBranch;

				List<opUpdate_1_0PartyIdentifier> partnerIdentifiers = new List<opUpdate_1_0PartyIdentifier>();
				// Each PartnerID becomes one identifier, in list order, with PartnerId as the code
				// and PartnerSystemID as the type. An empty list gives an empty array, while a
				// null list throws in the loop and ends in the catch with false.
				foreach (PartnerID partnerID in data.PartnerIDs)
				{
					opUpdate_1_0PartyIdentifier partnerIdentifier = new opUpdate_1_0PartyIdentifier();
					partnerIdentifier.identificationCode = partnerID.PartnerId;
					partnerIdentifier.identificationType = partnerID.PartnerSystemID;
					partnerIdentifiers.Add(partnerIdentifier);
				}
				party.identifiers = partnerIdentifiers.ToArray();

				party.taxDomicile = data.PartnerRegistrationCountry;
				party.correspondentAddress = new opUpdate_1_0PartyCorrespondentAddress();
				party.correspondentAddress.street = data.PartnerAddressStreet;
				party.correspondentAddress.city = data.PartnerAddressCity;
				party.correspondentAddress.postalCode = data.PartnerAddressZipCode;
				party.correspondentAddress.country = data.PartnerAddressCountry;

				// Uses the same fixed four-slot contact layout as the folder, filled from the
				// Partner fields.
				party.contacts = new opUpdate_1_0PartyContact[4];
				var p_contact = new opUpdate_1_0PartyContact();
				p_contact.type = "LANDLINE_NUMBER";
				p_contact.number = data.PartnerPhone;
				party.contacts[0] = p_contact;

				var p_fax = new opUpdate_1_0PartyContact();
				p_fax.type = "FAX_NUMBER";
				p_fax.number = data.PartnerFax;
				party.contacts[1] = p_fax;

				var p_cell = new opUpdate_1_0PartyContact();
				p_cell.type = "MOBILE_NUMBER";
				p_cell.number = data.PartnerCellphone;
				party.contacts[2] = p_cell;

				var p_email = new opUpdate_1_0PartyContact();
				p_email.type = "EMAIL_ADDRESS";
				p_email.address = data.PartnerEmail;
				party.contacts[3] = p_email;

				req_1_0.party = party;

				var applicationAccessGrantedPersons = new List<opUpdate_1_0RelatedParty>();
				// Each entitled person becomes one related party, and a null list behaves as
				// PartnerIDs does.
				foreach (EntitledPerson person in data.EntitledPersons)
				{
					opUpdate_1_0RelatedParty grantedPerson = new opUpdate_1_0RelatedParty();
					// Each person gets two identifiers: the numeric EntitledPersonID as decimal
					// text typed ISOR (for example 1234 becomes "1234"), and the second id field
					// typed SBL.
					grantedPerson.identifiers = new opUpdate_1_0RelatedPartyIdentifier[2];
					grantedPerson.identifiers[0] = new opUpdate_1_0RelatedPartyIdentifier();
					grantedPerson.identifiers[0].identificationCode = person.EntitledPersonID.ToString();
					grantedPerson.identifiers[0].identificationType = "ISOR";
					grantedPerson.identifiers[1] = new opUpdate_1_0RelatedPartyIdentifier();
					grantedPerson.identifiers[1].identificationCode = person.SiebelID;
					grantedPerson.identifiers[1].identificationType = "SBL";
					grantedPerson.privateParty = new opUpdate_1_0RelatedPartyPrivateParty();
					grantedPerson.privateParty.firstName = person.FirstName;
					grantedPerson.privateParty.lastName = person.FamilyName;
					grantedPerson.privateParty.birthInfo = new opUpdate_1_0RelatedPartyPrivatePartyBirthInfo();
					if (person.BirthDate.HasValue)
					{
						grantedPerson.privateParty.birthInfo.birthDate = person.BirthDate.Value;
					}
					grantedPerson.privateParty.birthInfo.birthCode = person.BirthNumber;
					grantedPerson.privateParty.birthInfo.placeOfBirth = person.BirthPlace;

					grantedPerson.correspondentAddress = new opUpdate_1_0RelatedPartyCorrespondentAddress();
					grantedPerson.correspondentAddress.street = person.Street;
					grantedPerson.correspondentAddress.city = person.City;
					grantedPerson.correspondentAddress.country = person.Country;

					// The WBC access entry is attached only for a non-empty PersonRBrokerAccess.
					// Its text is passed through as accessType without parsing, unlike the
					// folder-level access, which is parsed into an enum.
					if (!string.IsNullOrEmpty(person.PersonRBrokerAccess))
					{
						opUpdate_1_0RelatedPartyAccess fld_broker = new opUpdate_1_0RelatedPartyAccess();
						fld_broker.modul = "WBC";
						fld_broker.accessType = person.PersonRBrokerAccess;
						grantedPerson.accesses = new opUpdate_1_0RelatedPartyAccess[] { fld_broker };
					}

					applicationAccessGrantedPersons.Add(grantedPerson);
				}
				req_1_0.relatedParties = applicationAccessGrantedPersons.ToArray();

				// FolderAction is required: null throws ArgumentNullException and unknown text
				// throws ArgumentException. Both are caught, so the method returns false before
				// the CommunicationObject is created.
				req_1_0.folderAction = (opUpdate_1_0FolderAction)Enum.Parse(typeof(opUpdate_1_0FolderAction), data.FolderAction, true);

				request.entityService.Item = req_1_0;

				operationStep = "Get TIF CommunicationObject";
				// The request goes out under the TifConfigurationKey_MS module key, with the
				// contract-update method code and the culture "cs-CZ".
				CommunicationObject<entContractRequest, entContractResponse> co = new CommunicationObject<entContractRequest, entContractResponse>
						(
							TIFServicesConfigurationManager.TifConfigurationKey_MS,
							ApplicationServiceMethodCodes.CUS_00043_EntContract_Update_1_0,
							request,
							"cs-CZ"
						);

				operationStep = "Serialize request";
				int resultEntContract = 0;
				entContractResponse entContractOkResponse = null;
				entContractResponse entContractFailResponse = null;
				string resultDescriptionEntContract = null;

				operationStep = "HandleResponse";
				// The first callback stores the response in entContractOkResponse and the second in
				// entContractFailResponse. result and resultDescriptionEntContract are filled by
				// reference.
				InterfaceResponseHelper.HandleResponse(resultEntContract, co
					, () =>
					{
						entContractOkResponse = co.ResponseData;
					},
					() =>
					{
						entContractFailResponse = co.ResponseData;
					},
					ref result, ref resultDescriptionEntContract);

				// A failure response is reported only when it carries at least one activity. With
				// none, ProcessError returns null and control falls through to the success checks.
				if (entContractFailResponse != null)
				{
					var errorInfoList = ProcessError(entContractFailResponse);
					if (errorInfoList != null)
					{
						// Each activity becomes "code - description", and the entries are joined
						// by newlines; for example, two activities give "E1 - X\nE2 - Y". The
						// joined text is both logged and returned in msg.
						string errorMsg = string.Join("\n", errorInfoList.Select(q => q.Message).ToArray());
						log.Error(errorMsg);
						msg = errorMsg;
						return false;
					}
				}
				// A missing success response becomes an exception only when a result description
				// exists, and the catch below turns it into false with that description as msg.
				// With no description, execution continues and the method returns true.
				if (entContractOkResponse == null || entContractOkResponse.response == null)
				{
					if (!String.IsNullOrEmpty(resultDescriptionEntContract))
					{
						throw new Exception(resultDescriptionEntContract);
					}
				}
				operationStep = "Return documentID";
				return true;
			}
			catch (Exception err)
			{
				// The full exception is logged first, then its message followed by the phase
				// reached, as in "... fáze:HandleResponse". Only the message, not the phase, is
				// returned in msg.
				log.Error(err);
				log.ErrorFormat("{0} fáze:{1}", err.Message, operationStep);
				msg = err.Message;
				return false;
			}
		}

		/// <summary>
		/// Returns one EntContractErrorInfo per activity, in activity order, or null when there are
		/// none. The caller tests for null, not for an empty list.
		/// </summary>
		protected static List<EntContractErrorInfo> ProcessError(entContractResponse response)
		{
			try
			{
				if (response == null || response.activities == null || response.activities.Length == 0)
				{
					return null;
				}
				return response.activities.Select(activity => new EntContractErrorInfo
				{
					ErrorCode = activity.errorCode,
					ErrorDescription = activity.errorDescription
				}).ToList();
			}
			catch (Exception err)
			{
				// Any failure while reading the activities is logged and treated as no errors, so
				// EntContract_Update moves on to its success checks.
				log.Error(err);
				return null;
			}
		}



	}

	/// <summary>
	/// Holds the error code and description of one failure activity. Its setters are internal, so
	/// only this assembly fills them.
	/// </summary>
	public class EntContractErrorInfo
	{
		public string ErrorCode { get; internal set; }
		public string ErrorDescription { get; internal set; }
		/// <summary>
		/// Formatted as "code - description". A null part becomes empty text, so a null code with
		/// the description "Bad" gives " - Bad".
		/// </summary>
		public string Message { get { return string.Format("{0} - {1}", ErrorCode, ErrorDescription); } }
		public override string ToString()
		{
			return Message;
		}
	}

}

namespace Integration.Interfaces
{
	/// <summary>
	/// Flat input for EntContract_Update, which reads the folder, partner and access fields from it
	/// and maps them into the nested request.
	/// </summary>
	public class SetContractData
	{
		public string ReferenceId { get; set; }
		public string FolderName { get; set; }
		public string FolderCode { get; set; }
		public string FolderID { get; set; }
		public DateTime? FolderLastChange { get; set; }
		public string FolderModifiedBy { get; set; }
		public string FolderModifiedWhat { get; set; }
		/// <summary>
		/// Must hold an opUpdate_1_0FolderAction member name, in any letter case; the value is
		/// parsed, not copied.
		/// </summary>
		public string FolderAction { get; set; }
		public string FolderStatus { get; set; }
		public string FolderProductType { get; set; }
		public string FolderAccountManager { get; set; }
		public DateTime? FolderCreateDate { get; set; }
		public DateTime? FolderSignedDate { get; set; }
		public string FolderContactAddressCity { get; set; }
		public string FolderContactAddressStreet { get; set; }
		public string FolderContactAddressCountry { get; set; }
		public string FolderContactAddressZipCode { get; set; }
		public string FolderContactPersonNumber { get; set; }
		public string FolderContactPersonFamilyName { get; set; }
		public string FolderContactPersonFirstName { get; set; }
		public string FolderContactPhone { get; set; }
		public string FolderContactFax { get; set; }
		public string FolderContactEmail { get; set; }
		public string FolderContactCellphone { get; set; }
		/// <summary>
		/// Null or empty means no folder-level application access; otherwise the value is parsed as
		/// an opUpdate_1_0AuthentizationType name.
		/// </summary>
		public string FolderRBRokerAccess { get; set; }
		public string MIFIDCategory { get; set; }
		public string FavouredConfirmationDeliveryChannel { get; set; }
		public string Comment { get; set; }
		public string Distributor { get; set; }
		public string WithDeposit { get; set; }
		public string PortfolioCurrency { get; set; }
		public string InvestmentStrategy { get; set; }
		public string AssetRiskRate { get; set; }
		public string BankStatementFrequency { get; set; }
		public string FolderAuthPasswordRequired { get; set; }
		public string BenchmarkElement1st { get; set; }
		public object BenchmarkElementAmount1st { get; set; }
		public string BenchmarkElement2nd { get; set; }
		public object BenchmarkElementAmount2nd { get; set; }
		public object FixFee { get; set; }
		public object VariableFee { get; set; }
		public List<string> ContractAttachments { get; set; }

		/// <summary>
		/// Compared with "FO" to choose between the private and the commercial party fields.
		/// </summary>
		public string PartnerType { get; set; }
		public string PartnerBirthNumber { get; set; }
		public string PartnerFamilyName { get; set; }
		public string PartnerFirstName { get; set; }
		public string PartnerTitleInFrontOfName { get; set; }
		public string PartnerTitleBehindName { get; set; }
		public DateTime? PartnerBirthDate { get; set; }
		public string PartnerBirthPlace { get; set; }
		public string PartnerBirthCountry { get; set; }
		public string PartnerIdentityCard { get; set; }
		public DateTime? PartnerIdentityCardIssueDate { get; set; }
		public string PartnerIdentityCardIssuedBy { get; set; }
		public DateTime? PartnerIdentityCardValidTo { get; set; }
		public string PartnerLegalForm { get; set; }
		public string PartnerRegistrationCountry { get; set; }
		public string PartnerBranch { get; set; }
		public string PartnerIdentificationNumber { get; set; }
		public string PartnerName { get; set; }
		public string PartnerTaxIdentificationNumber { get; set; }
		public string PartnerTradeRegisterCourtType { get; set; }
		public string PartnerTradeRegisterCourtPlace { get; set; }
		public string PartnerTradeRegisterSection { get; set; }
		public string PartnerTradeRegisterEnclosure { get; set; }
		public string PartnerPhone { get; set; }
		public string PartnerFax { get; set; }
		public string PartnerEmail { get; set; }
		public string PartnerCellphone { get; set; }
		public string PartnerAddressCity { get; set; }
		public string PartnerAddressStreet { get; set; }
		public string PartnerAddressCountry { get; set; }
		public string PartnerAddressZipCode { get; set; }

		/// <summary>
		/// Iterated without a null check, so a null list makes EntContract_Update return false;
		/// each entry becomes one party identifier.
		/// </summary>
		public List<PartnerID> PartnerIDs { get; set; }

		/// <summary>
		/// Iterated without a null check, so a null list makes EntContract_Update return false;
		/// each entry becomes one related party.
		/// </summary>
		public List<EntitledPerson> EntitledPersons { get; set; }

	}

	public class PartnerID
	{
		public string PartnerSystemID { get; set; }
		public string PartnerId { get; set; }
	}

	public class EntitledPerson
	{
		/// <summary>
		/// Sent as its decimal string, with identification type ISOR.
		/// </summary>
		public Int64 EntitledPersonID { get; set; }
		public string SiebelID { get; set; }
		public string FamilyName { get; set; }
		public string FirstName { get; set; }
		public string BirthNumber { get; set; }
		public string City { get; set; }
		public string Street { get; set; }
		public string Country { get; set; }
		public string Phone { get; set; }
		public string Cellphone { get; set; }
		public string Fax { get; set; }
		public string Email { get; set; }
		public DateTime? BirthDate { get; set; }
		public string BirthPlace { get; set; }
		public string IdentityCardType { get; set; }
		public string IdentityCardNumber { get; set; }
		public DateTime? IdentityCardIssueDate { get; set; }
		public string IdentityCardIssuedBy { get; set; }
		public DateTime? IdentityCardValidTo { get; set; }
		public string Entitlement { get; set; }
		public string SignatureStyle { get; set; }
		public string DocumentEntitlement { get; set; }
		/// <summary>
		/// Passed unparsed as this person's WBC access type; null or empty means no access entry.
		/// </summary>
		public string PersonRBrokerAccess { get; set; }
	}
}
