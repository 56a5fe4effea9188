// Stands in for Verto.Vcp's virtual file system, which no package registry serves.
using Microsoft.Extensions.FileProviders;

namespace Verto.Vcp.VirtualFileSystem;

public class VcpVirtualFileSystemOptions
{
    public FileSetList FileSets { get; } = [];
}

public class FileSetList : List<IFileProvider>
{
    public void AddEmbedded<T>() => Add(new EmbeddedFileProvider(typeof(T).Assembly));
}
