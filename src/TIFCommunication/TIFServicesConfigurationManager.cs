using System;

namespace NORSATIX.Isor.Integration.TIFCommunication
{
	/// <summary>
	/// Konfigurační klíče modulů sběrnice. Adresa klíče je nastavení: proměnná prostředí TIF_&lt;klíč&gt;,
	/// např. TIF_ODM=http://localhost:8090/esb/.
	/// </summary>
	public class TIFServicesConfigurationManager
	{
		public static readonly string TifConfigurationKey_ODM = "ODM";
		public static readonly string TifConfigurationKey_ESS = "ESS";
		public static readonly string TifConfigurationKey_MS = "MS";
		public static readonly string TifConfigurationKey_RCB = "RCB";

		/// <summary>
		/// Returns the bus address of the key; a key with no address throws.
		/// </summary>
		public static string GetAddress(string moduleConfigurationKey)
		{
			var address = Environment.GetEnvironmentVariable("TIF_" + moduleConfigurationKey);
			if (String.IsNullOrEmpty(address))
			{
				throw new InvalidOperationException(String.Format("Adresa sběrnice pro konfigurační klíč '{0}' není nastavena (proměnná prostředí TIF_{0}).", moduleConfigurationKey));
			}
			return address;
		}
	}
}
