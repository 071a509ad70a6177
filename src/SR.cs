/*
 * Looks up the design assembly's texts by name in the strings resources, through the generated
 * strings class's ResourceManager and culture.
 */
using Infragistics.Controls.Maps.Design;

internal static class SR
{
    internal static string GetString(string name)
    {
        return strings.ResourceManager.GetString(name, strings.Culture);
    }
}
