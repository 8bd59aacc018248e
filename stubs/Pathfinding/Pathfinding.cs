// Stand-in for the Pathfinding plug-in's namespace (not the plug-in): Enviorment.cs imports it and uses nothing from it.
namespace Pathfinding
{
}
