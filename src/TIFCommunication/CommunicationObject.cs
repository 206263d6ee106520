/*
 * Sends one request to the bus as a synchronous HTTP POST and reads the XML answer. The abstract
 * base builds the address from the module key's configured prefix plus the method code, then maps
 * the exchange to ResponseOk, ResponseError or ResponseFatal, with a description text. The generic
 * subclass supplies the XmlSerializer request body and parses the answer into ResponseData,
 * optionally with attribute overrides for an open response Item.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using NORSATIX.Isor.Integration.Interfaces;

namespace NORSATIX.Isor.Integration.TIFCommunication
{
	/// <summary>
	/// Výměna zprávy se sběrnicí: HTTP POST požadavku na adresu klíče modulu + kód metody.
	/// </summary>
	public abstract class CommunicationObject
	{
		/// <summary>
		/// A single HttpClient is shared by every instance and every call.
		/// </summary>
		private static readonly HttpClient client = new HttpClient();

		private readonly string address;
		private readonly string cultureString;

		protected CommunicationObject(string moduleConfigurationKey, string methodConfigurationKey, string cultureString)
		{
			address = TIFServicesConfigurationManager.GetAddress(moduleConfigurationKey) + methodConfigurationKey;
			this.cultureString = cultureString;
		}

		public abstract string Serialize();

		protected abstract void ReadResponse(string body);

		/// <summary>
		/// Sends the request and returns the outcome code; description is empty on OK.
		/// </summary>
		internal int Exchange(out string description)
		{
			try
			{
				var message = new HttpRequestMessage(HttpMethod.Post, address);
				message.Content = new StringContent(Serialize(), Encoding.UTF8, "text/xml");
				message.Headers.TryAddWithoutValidation("Accept-Language", cultureString);
				// A transport failure, such as nothing listening on the port, is caught by the
				// outer catch and becomes ResponseFatal.
				using (var answer = client.Send(message))
				{
					// The body is read before the status is checked so that an error answer can be
					// quoted in the description.
					var body = new StreamReader(answer.Content.ReadAsStream()).ReadToEnd();
					if (answer.IsSuccessStatusCode)
					{
						ReadResponse(body);
						description = String.Empty;
						return IntegrationInterfaceObjectBase.ResponseOk;
					}
					// A non-success body is still parsed so that error handlers can read
					// ResponseData from it.
					try
					{
						ReadResponse(body);
					}
					catch (InvalidOperationException)
					{
						// Chybová odpověď bez zprávy, kterou lze načíst: ResponseData zůstává null.
					}
					description = String.Format("Sběrnice vrátila stav {0} ({1}): {2}", (int)answer.StatusCode, answer.ReasonPhrase, body);
					return IntegrationInterfaceObjectBase.ResponseError;
				}
			}
			catch (Exception exc)
			{
				description = exc.Message;
				// A 2xx body that ReadResponse cannot parse also lands here, so it counts as fatal
				// rather than OK.
				return IntegrationInterfaceObjectBase.ResponseFatal;
			}
		}
	}

	public class CommunicationObject<TRequest, TResponse> : CommunicationObject
	{
		private readonly TRequest request;

		public CommunicationObject(string moduleConfigurationKey, string methodConfigurationKey, TRequest request, string cultureString)
			: base(moduleConfigurationKey, methodConfigurationKey, cultureString)
		{
			this.request = request;
		}

		public TResponse ResponseData { get; private set; }

		/// <summary>
		/// When set, the Item of the response body is read from element ResponseChoiceXmlElement as
		/// ResponseChoiceType, and with ResponseChoiceWithArray its array ResponseChoiceArrayProperty
		/// from elements ResponseChoiceInnerXmlElement as ResponseChoiceInnerType.
		/// </summary>
		public bool ResponseWithChoice { get; set; }
		public Type ResponseChoiceType { get; set; }
		public string ResponseChoiceXmlElement { get; set; }
		public bool ResponseChoiceWithArray { get; set; }
		public Type ResponseChoiceInnerType { get; set; }
		public string ResponseChoiceArrayProperty { get; set; }
		public string ResponseChoiceInnerXmlElement { get; set; }

		public override string Serialize()
		{
			using (var stream = new MemoryStream())
			{
				// UTF8Encoding(false) leaves out the byte-order mark, so the bytes decode to a
				// string that starts directly with the XML declaration.
				using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
				{
					new XmlSerializer(typeof(TRequest)).Serialize(writer, request);
				}
				return Encoding.UTF8.GetString(stream.ToArray());
			}
		}

		protected override void ReadResponse(string body)
		{
			var serializer = ResponseWithChoice ? new XmlSerializer(typeof(TResponse), ChoiceOverrides()) : new XmlSerializer(typeof(TResponse));
			using (var reader = new StringReader(body))
			{
				ResponseData = (TResponse)serializer.Deserialize(reader);
			}
		}

		private XmlAttributeOverrides ChoiceOverrides()
		{
			var overrides = new XmlAttributeOverrides();
			var choice = new XmlAttributes();
			choice.XmlElements.Add(new XmlElementAttribute(ResponseChoiceXmlElement, ResponseChoiceType));
			// TResponse must have a public field named response; the mapping is attached to the
			// Item member of that field's type.
			overrides.Add(typeof(TResponse).GetField("response").FieldType, "Item", choice);
			if (ResponseChoiceWithArray)
			{
				var array = new XmlAttributes();
				array.XmlArrayItems.Add(new XmlArrayItemAttribute(ResponseChoiceInnerXmlElement, ResponseChoiceInnerType));
				overrides.Add(ResponseChoiceType, ResponseChoiceArrayProperty, array);
			}
			return overrides;
		}
	}
}
