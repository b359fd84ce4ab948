/*
 * Pairs a type name format with raw payload bytes; Payload is null until assigned.
 */
namespace TemptaleApp.Models.NFC
{
	public class RennerexNfcDefRecord
	{
		public RennerexNfcDefTypeNameFormat TypeNameFormat { get; set; }
		public byte[] Payload { get; set; }
	}
}
