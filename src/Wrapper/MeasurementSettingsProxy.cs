/*
 * Creates native measurement settings from a measurement type and a MeasurementParameterVector and
 * holds the resulting native object. A wrapper made by the public constructor owns that object and
 * deletes it once on Dispose or finalization. Equality and hash codes follow the native address,
 * not the settings' contents.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native measurement settings: the measurement type and its parameters.
/// </summary>
public class MeasurementSettingsProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MeasurementSettingsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MeasurementSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeasurementSettingsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiTotalStationPINVOKE.delete_MeasurementSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is MeasurementSettingsProxy)
      equal = (((MeasurementSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The enum goes to native code as its int value, for example MT_AnglesAndDistance as 1. A null
  /// parameter list is passed as a zero handle, and any exception the native side records is
  /// rethrown in the body.
  /// </summary>
  public MeasurementSettingsProxy(MeasurementTypeProxy measurementType, MeasurementParameterVector parameters) : this(BrimetoSsiTotalStationPINVOKE.new_MeasurementSettingsProxy((int)measurementType, MeasurementParameterVector.getCPtr(parameters)), true) {
    if (BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiTotalStationPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
