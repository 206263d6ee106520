/*
 * XmlSerializer message shapes for the contract update call. A request wraps an entity enum, an
 * operation enum and one opUpdate_1_0 payload. The answer carries either a response element or a
 * list of error activities. Public fields and enum members map to XML element names and values by
 * their names, so renaming one changes the XML exchanged with the bus.
 */
using System;
using System.Xml.Serialization;

namespace CUS_00043_EntContract
{
	/// <summary>
	/// Zprávy služby CUS_00043_EntContract_Update_1_0.
	/// </summary>
	public class entContractRequest
	{
		public entContractRequestEntityService entityService;
	}

	public class entContractRequestEntityService
	{
		public entContractRequestEntityServiceEntity entity;
		public entContractRequestEntityServiceOperation operation;
		/// <summary>
		/// The typed XmlElement makes this object field serialize as an &lt;opUpdate_1_0&gt;
		/// element, and XmlSerializer throws when Item holds a type that is not listed here.
		/// </summary>
		[XmlElement("opUpdate_1_0", typeof(opUpdate_1_0))]
		public object Item;
	}

	public enum entContractRequestEntityServiceEntity
	{
		entContract,
	}

	public enum entContractRequestEntityServiceOperation
	{
		Update,
	}

	public class opUpdate_1_0
	{
		public string srcReferenceId;
		public opUpdate_1_0ContractType contractType;
		public opUpdate_1_0Folder folder;
		public opUpdate_1_0ApplicationAccess[] applicationAccesses;
		public string MIFIDCategory;
		public string favouredConfirmationDeliveryChannel;
		public string portfolioCurrency;
		public string bankStatementFrequency;
		public opUpdate_1_0Party party;
		public opUpdate_1_0RelatedParty[] relatedParties;
		public opUpdate_1_0FolderAction folderAction;
	}

	public enum opUpdate_1_0ContractType
	{
		FolderContract,
		InternalPrivateSavingsContract,
	}

	/// <summary>
	/// Only these three actions exist, and RuleTests shows that a FolderAction of "Rename" makes
	/// the update return false before anything is posted.
	/// </summary>
	public enum opUpdate_1_0FolderAction
	{
		Create,
		Update,
		Delete,
	}

	public class opUpdate_1_0Folder
	{
		public string name;
		public string identification;
		public string productType;
		public string folderStatus;
		public DateTime createDate;
		/// <summary>
		/// This follows XmlSerializer's Specified pattern: createDate is written only when the flag
		/// is true, and on reading the flag is set when the element was present.
		/// </summary>
		[XmlIgnore]
		public bool createDateSpecified;
		public DateTime signedDate;
		/// <summary>
		/// This gives signedDate the same optional behaviour as createDate.
		/// </summary>
		[XmlIgnore]
		public bool signedDateSpecified;
		public opUpdate_1_0FolderCorrespondentAddress correspondentAddress;
		public opUpdate_1_0FolderContact[] contacts;
		public opUpdate_1_0FolderParty party;
	}

	public class opUpdate_1_0FolderCorrespondentAddress
	{
		public string street;
		public string city;
		public string postalCode;
		public string country;
	}

	public class opUpdate_1_0FolderContact
	{
		public string type;
		public string number;
		public string address;
	}

	public class opUpdate_1_0FolderParty
	{
		public string firstName;
		public string lastName;
		public opUpdate_1_0FolderPartyIdentifier[] identifiers;
	}

	public class opUpdate_1_0FolderPartyIdentifier
	{
		public string identificationCode;
		public string identificationType;
	}

	public class opUpdate_1_0ApplicationAccess
	{
		public string modul;
		public opUpdate_1_0AuthentizationType authentizationType;
	}

	public enum opUpdate_1_0AuthentizationType
	{
		Password,
		Certificate,
	}

	public class opUpdate_1_0Party
	{
		public string partnerType;
		public string legalForm;
		/// <summary>
		/// The element name follows the runtime type of Item, so a payload carries exactly one of
		/// privateParty or commercialParty and never both.
		/// </summary>
		[XmlElement("privateParty", typeof(opUpdate_1_0PartyPrivateParty))]
		[XmlElement("commercialParty", typeof(opUpdate_1_0PartyCommercialParty))]
		public object Item;
		public string branch;
		public opUpdate_1_0PartyIdentifier[] identifiers;
		public string taxDomicile;
		public opUpdate_1_0PartyCorrespondentAddress correspondentAddress;
		public opUpdate_1_0PartyContact[] contacts;
	}

	public class opUpdate_1_0PartyPrivateParty
	{
		public string firstName;
		public string lastName;
		public string titlesBefore;
		public string titlesBehind;
		public opUpdate_1_0PartyPrivatePartyBirthInfo birthInfo;
	}

	public class opUpdate_1_0PartyPrivatePartyBirthInfo
	{
		/// <summary>
		/// birthDate is a DateTime with no Specified flag, so it is always written, even when it
		/// was never set.
		/// </summary>
		public DateTime birthDate;
		public string birthCode;
		public string countryOfBirth;
		public string placeOfBirth;
	}

	public class opUpdate_1_0PartyCommercialParty
	{
		public string registrationNumber;
		public string commercialName;
		public string taxId;
	}

	public class opUpdate_1_0PartyIdentifier
	{
		public string identificationCode;
		public string identificationType;
	}

	public class opUpdate_1_0PartyCorrespondentAddress
	{
		public string street;
		public string city;
		public string postalCode;
		public string country;
	}

	public class opUpdate_1_0PartyContact
	{
		public string type;
		public string number;
		public string address;
	}

	public class opUpdate_1_0RelatedParty
	{
		public opUpdate_1_0RelatedPartyIdentifier[] identifiers;
		public opUpdate_1_0RelatedPartyPrivateParty privateParty;
		public opUpdate_1_0RelatedPartyCorrespondentAddress correspondentAddress;
		public opUpdate_1_0RelatedPartyAccess[] accesses;
	}

	public class opUpdate_1_0RelatedPartyIdentifier
	{
		public string identificationCode;
		public string identificationType;
	}

	public class opUpdate_1_0RelatedPartyPrivateParty
	{
		public string firstName;
		public string lastName;
		public opUpdate_1_0RelatedPartyPrivatePartyBirthInfo birthInfo;
	}

	public class opUpdate_1_0RelatedPartyPrivatePartyBirthInfo
	{
		public DateTime birthDate;
		public string birthCode;
		public string placeOfBirth;
	}

	public class opUpdate_1_0RelatedPartyCorrespondentAddress
	{
		public string street;
		public string city;
		public string country;
	}

	public class opUpdate_1_0RelatedPartyAccess
	{
		public string modul;
		public string accessType;
	}

	public class entContractResponse
	{
		public entContractResponseResponse response;
		/// <summary>
		/// XmlArrayItem reads the list as
		/// &lt;activities&gt;&lt;activity&gt;…&lt;/activity&gt;&lt;/activities&gt;. RuleTests shows
		/// each activity becoming one "code - description" line of the returned message, for
		/// example "E12 - Missing folder".
		/// </summary>
		[XmlArrayItem("activity")]
		public entContractResponseActivity[] activities;
	}

	/// <summary>
	/// This class has no members, so anything inside &lt;response&gt; is ignored on reading.
	/// </summary>
	public class entContractResponseResponse
	{
	}

	public class entContractResponseActivity
	{
		public string errorCode;
		public string errorDescription;
	}
}
