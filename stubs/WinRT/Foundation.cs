// Stand-in (not the real WinRT projection) for Windows.Foundation (IAsyncOperation, TypedEventHandler),
// Windows.Storage.Streams.IBuffer and the .NET extension methods AsTask/GetAwaiter (System) and
// AsBuffer/ToArray (System.Runtime.InteropServices.WindowsRuntime) that the Bluetooth code uses.
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Storage.Streams;

namespace Windows.Foundation
{
    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);

    public interface IAsyncOperation<TResult>
    {
    }

    internal sealed class TaskOperation<TResult> : IAsyncOperation<TResult>
    {
        internal readonly Task<TResult> Task;

        internal TaskOperation(Task<TResult> task)
        {
            Task = task;
        }
    }
}

namespace Windows.Storage.Streams
{
    public interface IBuffer
    {
        uint Length { get; }
    }

    internal sealed class ByteBuffer : IBuffer
    {
        internal readonly byte[] Bytes;

        internal ByteBuffer(byte[] bytes)
        {
            Bytes = bytes;
        }

        public uint Length => (uint)Bytes.Length;
    }
}

// Imported by the code but nothing from them is used.
namespace Windows.Devices.Enumeration
{
}

namespace Windows.UI.Core
{
}

namespace System
{
    public static class WindowsRuntimeSystemExtensions
    {
        /// <summary>
        /// Only operations made by AsAsyncOperation work here, and any other IAsyncOperation throws
        /// InvalidCastException. The library's AsTask accepts any operation.
        /// </summary>
        public static Task<TResult> AsTask<TResult>(this IAsyncOperation<TResult> source) => ((TaskOperation<TResult>)source).Task;

        public static TaskAwaiter<TResult> GetAwaiter<TResult>(this IAsyncOperation<TResult> source) => source.AsTask().GetAwaiter();

        internal static IAsyncOperation<TResult> AsAsyncOperation<TResult>(this Task<TResult> source) => new TaskOperation<TResult>(source);
    }
}

namespace System.Runtime.InteropServices.WindowsRuntime
{
    public static class WindowsRuntimeBufferExtensions
    {
        public static IBuffer AsBuffer(this byte[] source, int offset, int length)
        {
            var bytes = new byte[length];
            Array.Copy(source, offset, bytes, 0, length);
            return new ByteBuffer(bytes);
        }

        public static byte[] ToArray(this IBuffer source, uint sourceIndex, int count)
        {
            var bytes = new byte[count];
            Array.Copy(((ByteBuffer)source).Bytes, sourceIndex, bytes, 0, count);
            return bytes;
        }
    }
}
