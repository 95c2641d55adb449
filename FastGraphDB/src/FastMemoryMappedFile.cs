using System;
using System.IO;
using System.IO.MemoryMappedFiles;

namespace FastBinaryIO
{
    /// <summary>
    /// A file mapped read-only into memory; Map gives a pointer to its bytes, valid until Dispose.
    /// </summary>
    public unsafe class FastMemoryMappedFile : IDisposable
    {
        readonly MemoryMappedFile _file;
        MemoryMappedViewAccessor _view;
        byte* _pointer;

        public long Length { get; private set; }

        public FastMemoryMappedFile(string path)
        {
            Length = new FileInfo(path).Length;
            if (Length > 0)
                _file = MemoryMappedFile.CreateFromFile(path, FileMode.Open, null, 0, MemoryMappedFileAccess.Read);
        }

        /// <summary>
        /// Pointer to the byte at offset; length -1 maps to the end of the file.
        /// </summary>
        public IntPtr Map(long offset = 0, long length = -1)
        {
            if (_file == null) throw new InvalidOperationException("An empty file can't be mapped.");
            ReleaseView();
            _view = _file.CreateViewAccessor(offset, length < 0 ? Length - offset : length, MemoryMappedFileAccess.Read);
            _view.SafeMemoryMappedViewHandle.AcquirePointer(ref _pointer);
            return new IntPtr(_pointer + _view.PointerOffset);
        }

        void ReleaseView()
        {
            if (_view == null) return;
            _view.SafeMemoryMappedViewHandle.ReleasePointer();
            _view.Dispose();
            _view = null;
            _pointer = null;
        }

        public void Dispose()
        {
            ReleaseView();
            if (_file != null) _file.Dispose();
        }
    }
}
