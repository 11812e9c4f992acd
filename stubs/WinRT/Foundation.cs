// Stand-in for the WinRT type Windows.Foundation.TypedEventHandler, which is not served for net48.
namespace Windows.Foundation
{
    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);
}
