/*
 * Sends a cadastral parcel search to the register service and returns the number of parcels found.
 * The single static method builds an entRegisterRequest for the CheckCadastre operation, wraps it
 * in a CommunicationObject set up to read a choice response that holds an array of parcel
 * elements, passes it to InterfaceResponseHelper.HandleResponse, and counts the parcels in the
 * typed result. A local operationStep string is moved forward before each phase, so any failure is
 * rethrown inside an exception that names the phase reached.
 */
using System;
using NORSATIX.Isor.Integration.TIFCommunication;

namespace NORSATIX.Isor.Integration.Interfaces
{
	public class CheckCadastre : IntegrationInterfaceObjectBase
	{
		/// <summary>
		/// Returns the length of the parcels array in the response, or 0 when that array is absent.
		/// cadastralUnitCode, parcelNumbering and permanentParcelNumber are always copied into the
		/// search; the other three are set only when non-empty and otherwise stay unset.
		/// </summary>
		public static int EntRegister_CheckCadastre(string cadastralUnitCode, string parcelNumbering, string permanentParcelNumber
			, string parcelFractionalNumber, string parcelSourceCode, string parcelPart)
		{
			string operationStep = "Create request";
			try
			{
				var req = new entRegisterRequest();
				req.entityService = new entRegisterRequestEntityService();
				req.entityService.entity = RBRegisterEnum.entRegister;
				req.entityService.operation = Operations.CheckCadastre;

				var opReq = new opCheckCadastre_1_0();
				var search = new opCheckCadastre_1_0SearchingCrteria();
				var par = new opCheckCadastre_1_0SearchingCrteriaParcel();
				par.cadastralUnitCode = cadastralUnitCode;
				par.parcelNumbering = parcelNumbering;
				par.permanentParcelNumber = permanentParcelNumber;
				if (!String.IsNullOrEmpty(parcelFractionalNumber))
				{
					par.parcelFractionalNumber = parcelFractionalNumber;
				}
				if (!String.IsNullOrEmpty(parcelSourceCode))
				{
					par.parcelSourceCode = parcelSourceCode;
				}
				if (!String.IsNullOrEmpty(parcelPart))
				{
					par.parcelPart = parcelPart;
				}
				search.Item = par;
				opReq.searchingCrteria = search;
				req.entityService.Item = opReq;

				operationStep = "Get TIF CommunicationObject";
				CommunicationObject<entRegisterRequest, entRegisterResponse> co = new CommunicationObject<entRegisterRequest, entRegisterResponse>
						(
							TIFServicesConfigurationManager.TifConfigurationKey_RCB,
							ApplicationServiceMethodCodes.IFR_00010_EntRegister_CheckCadastre_1_0,
							req,
							"cs-CZ"
						);

				// These settings describe the expected response shape: an Item of type
				// opCheckCadastre_1_0_res whose parcels property is an array of parcel elements.
				// The cast further down relies on that type.
				co.ResponseWithChoice = true;
				co.ResponseChoiceType = typeof(opCheckCadastre_1_0_res);
				co.ResponseChoiceXmlElement = "opCheckCadastre_1_0_res";
				co.ResponseChoiceWithArray = true;
				co.ResponseChoiceInnerType = typeof(opCheckCadastre_1_0_resParcel);
				co.ResponseChoiceArrayProperty = "parcels";
				co.ResponseChoiceInnerXmlElement = "parcel";

				operationStep = "Serialize request";
				int result = 0;
				entRegisterResponse response = null;
				string resultDescription = null;

				operationStep = "HandleResponse";
				// response stays null unless the callback runs and copies co.ResponseData, and the
				// null check below covers that case.
				InterfaceResponseHelper.HandleResponse(result, co
					, () =>
					{
						response = co.ResponseData;
					},
					ref resultDescription);

				// A missing response, inner response or Item throws the resultDescription when
				// there is one and a fixed message otherwise. The catch then wraps either one with
				// the step HandleResponse.
				if (response == null || response.response == null || response.response.Item == null)
				{
					if (!String.IsNullOrEmpty(resultDescription))
					{
						throw new Exception(resultDescription);
					}
					else
					{
						throw new Exception("opCheckCadastre_1_0_res is null or empty");
					}
				}

				// An absent parcels array counts as no matches and returns 0 instead of failing.
				if (((opCheckCadastre_1_0_res)response.response.Item).parcels == null)
				{
					return 0;
				}

				operationStep = "Return documentID";
				return ((opCheckCadastre_1_0_res)response.response.Item).parcels.Length;
			}
			catch (Exception exc)
			{
				// For example, a null response ends as "EntRegister_CheckCadastre failed on
				// HandleResponse", with the original exception kept as the inner exception.
				throw new Exception($"EntRegister_CheckCadastre failed on {operationStep}", exc);
			}
		}
	}
}
