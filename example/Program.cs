/*
 * Prints to the console the XML that XmlSerializer writes for a default ArenaConfig, then ends the
 * line.
 */
using System;
using System.Xml.Serialization;
using Terraria.Plugins.Common._Utility_Classes;

new XmlSerializer(typeof(ArenaConfig)).Serialize(Console.Out, new ArenaConfig());
Console.WriteLine();

public class ArenaConfig : XmlDefaultConfigs
{
	[XmlComment(Value = "Most players allowed in the arena at once")]
	public int MaxPlayers { get; set; } = 8;
	public string ArenaName { get; set; } = "Colosseum";
}
