// Small replacement for the third-party HexBox control (Be.Windows.Forms), which is not served
// as a package; written for EvleTor from its callers (fmHexView, fmFileInfo).
using System;
using System.IO;

namespace Be.Windows.Forms
{
    /// <summary>
    /// Reads the bytes of a file on demand, through a small block cache. The file stays open
    /// until Dispose. Nothing edits the bytes, so Changed and LengthChanged are never raised.
    /// </summary>
    public class DynamicFileByteProvider : IByteProvider, IDisposable
    {
        private const int BlockSize = 4096;
        private readonly byte[] _block = new byte[BlockSize];
        private FileStream _stream;
        private long _blockStart;
        private int _blockLength;

        /// <summary>Opens the file for reading and writing.</summary>
        public DynamicFileByteProvider(string fileName) : this(fileName, false)
        {
        }

        public DynamicFileByteProvider(string fileName, bool readOnly)
        {
            _stream = new FileStream(fileName, FileMode.Open,
                readOnly ? FileAccess.Read : FileAccess.ReadWrite, FileShare.ReadWrite);
        }

#pragma warning disable 67
        public event EventHandler Changed;
        public event EventHandler LengthChanged;
#pragma warning restore 67

        public long Length
        {
            get { return Stream.Length; }
        }

        public byte ReadByte(long index)
        {
            if (index < _blockStart || index >= _blockStart + _blockLength)
            {
                FileStream stream = Stream;
                if (index < 0 || index >= stream.Length)
                    throw new ArgumentOutOfRangeException("index");
                _blockStart = index - index % BlockSize;
                _blockLength = 0;
                stream.Position = _blockStart;
                int read;
                while (_blockLength < BlockSize && (read = stream.Read(_block, _blockLength, BlockSize - _blockLength)) > 0)
                    _blockLength += read;
                if (index >= _blockStart + _blockLength)
                    throw new ArgumentOutOfRangeException("index");
            }
            return _block[index - _blockStart];
        }

        public void Dispose()
        {
            if (_stream != null)
            {
                _stream.Dispose();
                _stream = null;
                _blockLength = 0;
            }
        }

        private FileStream Stream
        {
            get
            {
                if (_stream == null)
                    throw new ObjectDisposedException(GetType().Name);
                return _stream;
            }
        }
    }
}
