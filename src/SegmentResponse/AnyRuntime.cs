using ArchestrA.Toolkit;
using System.Runtime.InteropServices;

/// <summary>
///   AnyRuntime generated object.
/// </summary>
namespace ArchestrA.Toolkit.SegmentResponse
{
  /// <summary>
  ///   Required Class Information by the ArchestrA Framework.
  /// </summary>
  /// <remarks>
  ///   This class is expected by the framework to be present in this assembly and
  ///   is used to register this assembly as an ArchestrA object.
  /// </remarks>
  [Guid("c0f5ce60-f4e8-402e-8afa-95820ee062ba")]
  public partial class AnyRuntime : ArchestrA.Toolkit.RuntimeBase
  {
    #region Private variables

    /// <summary>
    /// This is the single backing store for AnyAsString, AnyString and _InternalFailoverData1. It
    /// is created once in the constructor and never replaced.
    /// </summary>
    private SegmentResponsevAny60.vAny InternalReferenceOnly;

    #endregion Private variables

    #region Attribute Variable Declarations

    // This attribute has a source
    private CMxBoolean AnyAsString
    {
      get
      {
        // Returns the live attribute object rather than a copy of its value.
        return InternalReferenceOnly.AnyAsString;
      }

      set
      {
        // Set writes the value into the existing attribute object. The attribute object itself is
        // not replaced, so the framework's reference to it stays valid.
        InternalReferenceOnly.AnyAsString.Set(value);
      }
    }

    // This attribute has a source
    private CMxString AnyString
    {
      get
      {
        // When AnyAsString is true, this text is the form in which the value is held.
        return InternalReferenceOnly.AnyString;
      }

      set
      {
        // Set updates the existing attribute object in place instead of replacing it.
        InternalReferenceOnly.AnyString.Set(value);
      }
    }

    // This attribute has a source
    private CMxInternalFailoverData _InternalFailoverData1
    {
      get
      {
        return InternalReferenceOnly._InternalFailoverData1;
      }

      // Both sides are cast to CMxCustomStruct so that the struct overload of Set is used. The
      // whole failover block is copied into the existing attribute.
      set
      {
        ((CMxCustomStruct)(InternalReferenceOnly._InternalFailoverData1)).Set((CMxCustomStruct)value);
      }
    }

    #endregion Attribute Variable Declarations

    /// <summary>
    /// Default AnyRuntime Constructor.
    /// </summary>
    public AnyRuntime() : base()
    {
      // Must be assigned before any attribute property is read, since every getter and setter goes
      // through this field.
      InternalReferenceOnly = new SegmentResponsevAny60.vAny();
      // The framework reads and writes attribute values through AObjectInstance. It has to point
      // at the same vAny that the wrapper properties use, or the two would hold different data.
      AObjectInstance = InternalReferenceOnly; // primary configuration object

      // register our script delegates
      RuntimeGetStatusDesc += new RuntimeGetStatusDescDelegate(AnyRuntime_RuntimeGetStatusDesc);
      // All handlers are attached once, here. Attaching them again would make each one run twice
      // per event.
      RuntimeSetScanState += new RuntimeSetScanStateDelegate(AnyRuntime_RuntimeSetScanState);
      RuntimeExecute += new RuntimeExecuteDelegate(AnyRuntime_RuntimeExecute);
      RuntimeShutdown += new RuntimeShutdownDelegate(AnyRuntime_RuntimeShutdown);
      RuntimeStartup += new RuntimeStartupDelegate(AnyRuntime_RuntimeStartup);
      RuntimeDynamic += new RuntimeDynamicSetHandlerDelegate(AnyRuntime_RuntimeDynamic);
      RuntimeInitialize += new RuntimeInitializeDelegate(AnyRuntime_RuntimeInitialize);
    }

    #region RuntimeBase Members

    /// <summary>
    ///   Called after the object is created or de-serialized.
    /// </summary>
    /// <param name="sender">
    ///   The RuntimeBase that contains the scripts.
    /// </param>
    private void AnyRuntime_RuntimeInitialize(object sender)
    {
    }

    /// <summary>
    ///   Called with each scan of the Execute method.
    /// </summary>
    /// <param name="sender">
    ///   The AnyRuntime that contains the script.
    /// </param>
    private void AnyRuntime_RuntimeExecute(object sender)
    {
    }

    /// <summary>
    ///   Called when the IDE is terminated or the node stops the plugin all together.
    /// </summary>
    /// <param name="sender">The AnyRuntime that contains the script.</param>
    private void AnyRuntime_RuntimeShutdown(object sender)
    {
      // Shutdown pairs with the suspension done at startup. Each call to
      // AdviseOnlySuspendAttributes should be matched here by AdviseOnlyActivateAttributes.
      AdviseOnlyActivateAttributes();
    }

    /// <summary>
    ///   Called when the framework is preparing the object to execute while being online.
    /// </summary>
    /// <param name="sender">The RuntimeBase that contains the script.</param>
    /// <param name="e">Empty argument list.</param>
    /// <remarks>
    ///   This can happen if the management plugin is starting up, or if the object is in
    ///   Operational scan state and has been deployed to a runtime engine, or if the object is
    ///   at design time and the IDE is being opened.
    /// </remarks>
    private void AnyRuntime_RuntimeStartup(object sender, RuntimeStartupEventArgs e)
    {
      // Disable script execution until the initial data is up to date.  We don't want the script
      // to execute on stale data.
      SetScanState(false);

      // Runs after scanning is turned off, so any advise-only suspension happens while the script
      // cannot execute. The method body is currently empty.
      AdviseOnlySuspendAttributes();
    }

    #endregion RuntimeBase Members

    #region Private script wrappers and helper functions

    private void AdviseOnlySuspendAttributes()
    {
    }

    private void AdviseOnlyActivateAttributes()
    {
    }

    /// <summary>
    ///   Called when this object is in the operational scan state.
    /// </summary>
    /// <param name="sender">
    ///   The AnyRuntime that contains the script.
    /// </param>
    /// <param name="e">
    ///   Empty argument list.
    /// </param>
    private void AnyRuntime_RuntimeSetScanState(object sender, RuntimeSetScanStateEventArgs e)
    {
    }

    /// <summary>
    ///   Called each time an error status needs to be retrieved (such as in the IDE or when the ArchestrA Log Viewer reads this object's status).
    /// </summary>
    /// <param name="sender">The script runtime object containing this script.</param>
    /// <param name="e">For StatusDescription event args, the detailedErrorCode to lookup and return the status about.</param>
    private void AnyRuntime_RuntimeGetStatusDesc(object sender, ref RuntimeGetStatusDescEventArgs e)
    {
      // return the status
      e.status = GetText(e.detailedErrorCode);
    }

    #endregion Private script wrappers and helper functions
  }
}
