// Stand-in for the namespace of the zkemkeeper device SDK (a COM library for ZK clock devices), which
// cannot be had here. Program.cs imports the namespace and calls none of its members, so it holds only
// the SDK's device class, with no members.
namespace zkemkeeper
{
    public class CZKEM
    {
    }
}
