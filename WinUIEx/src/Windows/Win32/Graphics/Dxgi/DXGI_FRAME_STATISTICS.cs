/*
 * Blittable mirror of the native frame statistics record. IDXGIOutput.GetFrameStatistics fills it
 * through a pointer.
 */
using Windows.Win32.System.SystemServices;



namespace Windows.Win32.Graphics.Dxgi{
    internal struct DXGI_FRAME_STATISTICS
    {
        public uint PresentCount;
        public uint PresentRefreshCount;
        public uint SyncRefreshCount;
        public long SyncQPCTime;
        public long SyncGPUTime;
    }
}
