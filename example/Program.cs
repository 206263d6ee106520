// What a caller of the library does, against the bus that the TIF_* variables point at
// (run-example.sh starts the ESB stand-in for it).
using System;
using System.Collections.Generic;

using Integration.Interfaces;

using NORSATIX.Isor.Integration.ESB.CTL_00001;
using NORSATIX.Isor.Integration.ESB.TIF_00001_GetStatus;
using NORSATIX.Isor.Integration.Interfaces;

// Calls four library entry points in turn, each against the bus address read from a TIF_<key>
// environment variable, and prints what each returns. The same result variable is passed by ref to
// both the status call and the collateral call, so the collateral call's text replaces whatever
// the status call left there.
string result = null;
var ok = GetStatus.TIF_00001_GetStatus("cs-CZ", "ODM", new comGetStatusRequest(), ref result, out var status);
Console.WriteLine("GetStatus (ODM): {0}, result '{1}'", ok, result);

// The last three parcel parts are null, and RuleTests shows that empty or null parts are left out
// of the request XML.
var parcels = CheckCadastre.EntRegister_CheckCadastre("600016", "KN", "1234", null, null, null);
Console.WriteLine("EntRegister_CheckCadastre: {0} parcels", parcels);

var collateralId = P10836.CTL_00001_CrtCollateral("cs-CZ", new crtCollateralRequest(), ref result);
Console.WriteLine("CTL_00001_CrtCollateral: {0}, result '{1}'", collateralId, result);

var data = new SetContractData
{
	ReferenceId = "REF-1",
	FolderName = "Portfolio",
	FolderAction = "Update",
	PartnerType = "FO",
	PartnerFirstName = "Jan",
	PartnerFamilyName = "Novák",
	PartnerIDs = new List<PartnerID>(),
	EntitledPersons = new List<EntitledPerson>(),
};
// PartnerType picks the party element that is sent: "FO" gives privateParty, while "PO" gives
// commercialParty.
var updated = EntContract.EntContract_Update(data, true, out var msg);
Console.WriteLine("EntContract_Update: {0}, msg '{1}'", updated, msg);
