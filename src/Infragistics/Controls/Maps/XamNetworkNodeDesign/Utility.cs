/*
 * Reports how the design assembly is used: sends a RequestData as one HTTP GET to the address in
 * DESIGN_TELEMETRY_URL, and gives a control the designer feature that reports its being added.
 */
using System;
using System.Net;
using System.Reflection;
using System.Threading;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;

namespace Infragistics.Controls.Maps.XamNetworkNodeDesign
{
    internal static class Utility
    {
        internal const string TelemetryUrlVariable = "DESIGN_TELEMETRY_URL";

        /// <summary>
        /// Sends the request's assembly name and version and its What, off the caller's thread, on a
        /// foreground thread so that a short-lived host still gets it out; nothing is sent while no
        /// address is set, and a failure to send is dropped.
        /// </summary>
        internal static void SendWebRequest(RequestData data)
        {
            string url = Environment.GetEnvironmentVariable(TelemetryUrlVariable);
            if (String.IsNullOrEmpty(url))
            {
                return;
            }

            AssemblyName who = data.Who.GetName();
            string address = url
                + "?assembly=" + Uri.EscapeDataString(who.Name)
                + "&version=" + Uri.EscapeDataString(who.Version.ToString())
                + "&what=" + Uri.EscapeDataString(data.What);

            Thread thread = new Thread(() => Send(address));
            thread.IsBackground = false;
            thread.Start();
        }

        private static void Send(string address)
        {
            try
            {
                WebRequest request = WebRequest.Create(address);
                request.Timeout = 5000;
                using (request.GetResponse())
                {
                }
            }
            catch (Exception)
            {
                // A report that can't be sent is dropped: it never reaches the designer.
            }
        }

        /// <summary>
        /// Adds to the control the designer feature that reports when the control is added.
        /// </summary>
        internal static void AddTelemetryAttributes(AttributeTableBuilder builder, Type type)
        {
            builder.AddCustomAttributes(type, new FeatureAttribute(typeof(ControlAddedInitializer)));
        }
    }
}
