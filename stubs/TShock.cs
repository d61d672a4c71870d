// Stand-in for the TShock game server that loads the plugin (TShock, its OTAPI, ModFramework and the XNA
// assemblies), which no registry here serves. src/_Utility_Classes.cs only imports these namespaces and calls
// nothing in them, so each is declared empty, just so that its `using` lines compile.
namespace ModFramework
{
}
namespace OTAPI.Tile
{
}
namespace Terraria.ID
{
}
namespace Terraria.Map
{
}
namespace Terraria.Social
{
}
namespace Terraria.DataStructures
{
}
namespace Terraria.GameContent.Bestiary
{
}
namespace Terraria.GameContent.Events
{
}
namespace Terraria.GameContent.Skies
{
}
namespace Terraria.GameContent.UI.Chat
{
}
namespace Terraria.GameInput
{
}
namespace Terraria.UI.Chat
{
}
namespace Microsoft.Xna.Framework.Graphics
{
}
namespace TShockAPI.DB
{
}
namespace TShockAPI.Net
{
}
