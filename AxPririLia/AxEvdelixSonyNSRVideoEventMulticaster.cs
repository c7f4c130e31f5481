/*
 * Receives NewFrame callbacks through the event interface it implements and forwards each one to
 * the owning AxEvdelixSonyNSRVideo, wrapping the timestamp in an event-arguments object.
 */
namespace AxPririLia {
  using System;
  using System.Runtime.InteropServices;
  using System.Security.Permissions;
  using System.Windows.Forms;
  using System.ComponentModel.Design;
  using System.ComponentModel.Design.Serialization;

  // Events multicaster.
  [ClassInterface(ClassInterfaceType.None)]
  public class AxEvdelixSonyNSRVideoEventMulticaster : PririLia._DEvdelixSonyNSRVideoEvents {
    
    private AxEvdelixSonyNSRVideo parent;
    
    public AxEvdelixSonyNSRVideoEventMulticaster(AxEvdelixSonyNSRVideo parent) {
      this.parent = parent;
    }
    
    public virtual void NewFrame(DateTime timeStamp) {
      _DEvdelixSonyNSRVideoEvents_NewFrameEvent e = new _DEvdelixSonyNSRVideoEvents_NewFrameEvent(timeStamp);
      // The parent is passed as the sender, so handlers see the control rather than this
      // multicaster.
      this.parent.RaiseOnNewFrame(this.parent, e);
    }
  }
}
