/*
 * The design assembly's attributes: its title, product and description from AssemblyRef, and the
 * ProvideMetadata attribute through which a designer finds MetadataStore.
 */
using System.Reflection;
using Infragistics.Controls.Maps.XamNetworkNodeDesign;
using Microsoft.Windows.Design.Metadata;

[assembly: AssemblyTitle(AssemblyRef.AssemblyName)]
[assembly: AssemblyProduct(AssemblyRef.AssemblyProduct)]
[assembly: AssemblyDescription(AssemblyRef.AssemblyDescriptionBase)]
[assembly: ProvideMetadata(typeof(MetadataStore))]
