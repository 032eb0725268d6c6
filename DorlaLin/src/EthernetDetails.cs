/*
 * Holds an adapter's name, details, status, interface type, IP address and subnet mask, all as
 * strings.
 */
namespace DorlaLin
{
    public class EthernetDetails
    {
        public string AdapterName { get; set; }
        public string AdapterDetails { get; set; }
        public string OperationStatus { get; set; }
        public string IterfaceType { get; set; }
        public string IPAddress { get; set; }
        public string SubnetMask { get; set; }

    }
}
