/*
 * Supplies compile-time string constants that name the design assembly, its product and its base
 * description.
 */
#region Using Directives
using System.Reflection;
#endregion // Using Directives

internal class AssemblyRef
{
    #region Member Variables
    private const string DesignAssemblyNameSuffix = ".Design.VS2012";
    /// <summary>
    /// Joined at compile time, so the assembly name always ends with the design suffix above.
    /// </summary>
    internal const string AssemblyName = "LordeDex.Controls.Maps.XamNetworkNode.v19.1" + DesignAssemblyNameSuffix;
    internal const string AssemblyProduct = "Infragistics Ultimate";
    internal const string AssemblyDescriptionBase = "NetworkNode Component for WPF - Design Assembly";
    #endregion // Member Variables
}
