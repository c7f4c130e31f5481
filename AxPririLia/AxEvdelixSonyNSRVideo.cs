/*
 * Wraps an ActiveX video control in a Windows Forms AxHost and turns the control's NewFrame calls
 * into the managed OnNewFrame event. AttachInterfaces stores the control's interface in ocx, which
 * CreateSink then needs to connect the event multicaster to the control's connection point. The
 * multicaster relays each call to RaiseOnNewFrame. DetachSink disconnects that connection.
 * Failures in all three steps are caught and ignored.
 */
namespace AxPririLia {
  using System;
  using System.Windows.Forms;

  // Windows Forms wrapper of the Sony NSR video ActiveX control.
  public class AxEvdelixSonyNSRVideo : AxHost {
    
    /// <summary>
    /// The control's own interface; it stays null until AttachInterfaces succeeds.
    /// </summary>
    private PririLia._DEvdelixSonyNSRVideo ocx;
    
    private AxEvdelixSonyNSRVideoEventMulticaster eventMulticaster;
    
    /// <summary>
    /// The event connection that DetachSink disconnects; it stays null if CreateSink failed.
    /// </summary>
    private AxHost.ConnectionPointCookie cookie;
    
    /// <summary>
    /// The control's class GUID is passed as a string, and AxHost uses it as the CLSID of the
    /// control to create.
    /// </summary>
    public AxEvdelixSonyNSRVideo() : 
        base(typeof(PririLia.EvdelixSonyNSRVideoClass).GUID.ToString()) {
    }
    
    public event _DEvdelixSonyNSRVideoEvents_NewFrameEventHandler OnNewFrame;
    
    /// <summary>
    /// Internal, so the multicaster in this assembly can call it. With no handler subscribed, the
    /// frame is dropped.
    /// </summary>
    internal void RaiseOnNewFrame(object sender, _DEvdelixSonyNSRVideoEvents_NewFrameEvent e) {
      if ((this.OnNewFrame != null)) {
        this.OnNewFrame(sender, e);
      }
    }
    
    protected override void CreateSink() {
      try {
        this.eventMulticaster = new AxEvdelixSonyNSRVideoEventMulticaster(this);
        this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(PririLia._DEvdelixSonyNSRVideoEvents));
      }
      catch (Exception) {
      }
    }
    
    protected override void DetachSink() {
      try {
        this.cookie.Disconnect();
      }
      catch (Exception) {
      }
    }
    
    protected override void AttachInterfaces() {
      try {
        this.ocx = ((PririLia._DEvdelixSonyNSRVideo)(this.GetOcx()));
      }
      catch (Exception) {
      }
    }
  }
  
  public delegate void _DEvdelixSonyNSRVideoEvents_NewFrameEventHandler(object sender, _DEvdelixSonyNSRVideoEvents_NewFrameEvent e);
  
  /// <summary>
  /// Carries one frame's timestamp in a public field.
  /// </summary>
  public class _DEvdelixSonyNSRVideoEvents_NewFrameEvent {
    
    public DateTime timeStamp;
    
    public _DEvdelixSonyNSRVideoEvents_NewFrameEvent(DateTime timeStamp) {
      this.timeStamp = timeStamp;
    }
  }
}
