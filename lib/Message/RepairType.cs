/*
 * Lists repair kinds without explicit values, so TIME is 0, RESERVED is 1 and MONEY is 2.
 */
using System.Xml.Serialization;

namespace VelmeNix.Client.Message
{
	[XmlRoot("repairType")]
	public enum RepairType
	{
		TIME,
		RESERVED,
		MONEY
	}
}
