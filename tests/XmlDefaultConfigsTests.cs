/*
 * Checks that serializing a default TestConfig gives a TestConfig root whose child nodes, as text,
 * are the XmlComment and then each property's default value, in declaration order.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Terraria.Plugins.Common._Utility_Classes;
using Xunit;

public enum Mode
{
	Off,
	Strict
}

public class TestConfig : XmlDefaultConfigs
{
	[XmlComment(Value = "Seconds between saves")]
	public int Interval { get; set; } = 30;
	public string Name { get; set; } = "spawn";
	public Mode Mode { get; set; } = Mode.Strict;
}

public class XmlDefaultConfigsTests
{
	[Fact]
	public void WritesEachPropertyInOrderWithItsCommentAbove()
	{
		var text = new StringWriter();
		new XmlSerializer(typeof(TestConfig)).Serialize(text, new TestConfig());
		XElement root = XDocument.Parse(text.ToString()).Root;
		Assert.Equal("TestConfig", root.Name.LocalName);
		// Nodes() includes comment nodes, so the comment must stand as its own node right before
		// Interval, and Mode is written as its enum name.
		Assert.Equal(new[] { "<!--Seconds between saves-->", "<Interval>30</Interval>", "<Name>spawn</Name>", "<Mode>Strict</Mode>" },
			root.Nodes().Select(n => n.ToString()));
	}
}
