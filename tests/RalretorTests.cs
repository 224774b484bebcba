using System;
using RALRETOR;
using Xunit;

// The stand-in hosts are one process each, with one command line, one drawing and one input queue:
// tests that drive them take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class RalretorTests
    {
        [Fact]
        public void R1_Bootstrap()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            Assert.NotNull(api);
            Assert.Equal(CFxAPI.getCPtr(api).Handle, CFxAPI.getCPtr(RALVENORGlobals.FXAPI()).Handle);
            Assert.NotNull(RALVENORGlobals.GetFxSystemServices());
            Assert.NotNull(RALVENORGlobals.fxToolBars());
            Assert.NotNull(api.GetUserIO());
            Assert.Equal(CFxDocument.getCPtr(RALVENORGlobals.ACTIVE_DOCUMENT()).Handle, CFxDocument.getCPtr(api.GetFxDocument()).Handle);
            Assert.Equal(CFxDatabase.getCPtr(api.GetFxDatabase()).Handle, CFxDatabase.getCPtr(api.GetFxDatabase()).Handle);
        }
    }
}
