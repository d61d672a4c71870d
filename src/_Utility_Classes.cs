/*
 * Turns an object's public properties into XML through reflection, one element per property, named
 * after it and holding its value's ToString text. A property marked with XmlCommentAttribute gets
 * an XML comment holding the attribute's Value written just before its element. Writing is the
 * only direction supported, since reading throws.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using ModFramework;
using OTAPI.Tile;
using Terraria;
using Terraria.ID;
using Terraria.Map;
using Terraria.Social;
using Terraria.DataStructures;
using Terraria.GameContent;
using Terraria.GameContent.Bestiary;
using Terraria.GameContent.Events;
using Terraria.GameContent.Skies;
using Terraria.GameContent.UI;
using Terraria.GameContent.UI.Chat;
using Terraria.GameInput;
using Terraria.Plugins.Common;
using Terraria.UI.Chat;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using TShockAPI;
using TShockAPI.DB;
using TShockAPI.Net;
using Newtonsoft.Json;
using System.Collections.Concurrent;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;

namespace Terraria.Plugins.Common._Utility_Classes
{
	//
	// https://stackoverflow.com/questions/1080896/how-to-create-a-pre-filled-List-of-properties-of-a-class-in-c-sharp
	// https://stackoverflow.com/questions/1298637/c-sharp-class-properties-into-a-comma-separated-List
	// https://stackoverflow.com/questions/39523637/c-sharp-speed-of-getting-a-property-value
	//
	// https://stackoverflow.com/questions/1802352/how-can-i-translate-an-object-to-xml
	//

	/// <summary>
	/// Intended for IXmlSerializable enums for ignored property like in def config files.
	/// </summary>
	public class XmlDefaultConfigs : IXmlSerializable
	{
		public void WriteXml(XmlWriter writer)
		{
			// GetType gives the runtime type, so properties declared by a subclass are written
			// too.
			foreach(PropertyInfo p in this.GetType().GetProperties()) 
			{
				if (p.IsDefined(typeof(XmlCommentAttribute), false))
				{
					// Single is safe here because AllowMultiple = false allows at most one
					// attribute per property.
					writer.WriteComment((from c in p.GetCustomAttributes(typeof(XmlCommentAttribute), false).Cast<XmlCommentAttribute>() select c).Single().Value);
				}
				writer.WriteElementString(p.Name, p.GetValue(this, null).ToString());
			}
		}

		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			// Any attempt to deserialize this type through XmlSerializer fails here.
			throw new NotSupportedException();
		}
	}

	[AttributeUsage(AttributeTargets.Property,
		AllowMultiple = false)]
	public class XmlCommentAttribute : Attribute
	{
		public string Value { get; set; }
	}
}
