// Stand-in for the type library of the Sony NSR video ActiveX control (a device's renderer, not
// rebuilt here): only the interfaces that the AxPririLia wrapper uses. No control stands behind
// them; the example and the tests fire NewFrame by calling the wrapper's multicaster.
namespace PririLia
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>The control's event interface, which its connection point calls.</summary>
    [Guid("5f0b7c1e-3a2d-4c8e-9b61-2e7d4a9c0f13")]
    public interface _DEvdelixSonyNSRVideoEvents
    {
        void NewFrame(DateTime timeStamp);
    }

    /// <summary>The control's own interface, which the wrapper takes from GetOcx().</summary>
    public interface _DEvdelixSonyNSRVideo
    {
    }

    /// <summary>The control's class. Its id is this stand-in's own, not the real control's.</summary>
    [Guid("a3e94c52-7d18-4b0f-8c2a-61f5d0b7e924")]
    public class EvdelixSonyNSRVideoClass
    {
    }
}
