/*
 * Pairs a requesting assembly with the name of what it requested; both values are set only by the
 * constructor.
 */
using System.Reflection;

namespace Infragistics.Controls.Maps.XamNetworkNodeDesign
{
    internal class RequestData
    {
        public Assembly Who { get; private set; }
        public string What { get; private set; }

        public RequestData(Assembly who, string what)
        {
            this.Who = who;
            this.What = what;
        }
    }
}
