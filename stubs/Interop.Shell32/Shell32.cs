// Stand-in for Interop.Shell32.dll, the COM interop of the Windows shell ("Microsoft Shell Controls
// And Automation"). Mono on Linux has no COM activation (Type.GetTypeFromProgID throws
// NotImplementedException), so this holds only the types fmFileInfo.GetFileProps names, as plain
// types; nothing implements them here.
namespace Shell32
{
    /// <summary>A shell folder.</summary>
    public interface Folder
    {
        /// <summary>The item of the folder with that name.</summary>
        FolderItem ParseName(string bName);
        /// <summary>Detail column iColumn of the item, or the column title when vItem is null.</summary>
        string GetDetailsOf(object vItem, int iColumn);
    }

    /// <summary>An item of a shell folder.</summary>
    public interface FolderItem
    {
    }
}
