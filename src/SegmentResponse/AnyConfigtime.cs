namespace ArchestrA.Toolkit.SegmentResponse
{
  using System;
  using System.Runtime.InteropServices;
  using ArchestrA.Toolkit;

  /// <summary>
  /// vResponse Configtime Support
  /// </summary>
  [Guid("c7e7cc30-70ec-4c18-bdd6-6a42bbdb2100")]
  public partial class AnyConfigtime : ConfigtimeBase
  {
    private vAny InternalReferenceOnly;

    #region Public Members

    #region Variables

    /// <summary>
    /// Private wrappers forward to the vAny attributes. Their setters call Set on those attributes
    /// and never replace the attribute objects.
    /// </summary>
    private CMxBoolean AnyAsString
    {
      get
      {
        return InternalReferenceOnly.AnyAsString;
      }

      set
      {
        InternalReferenceOnly.AnyAsString.Set(value);
      }
    }

    private CMxString AnyString
    {
      get
      {
        return InternalReferenceOnly.AnyString;
      }

      set
      {
        InternalReferenceOnly.AnyString.Set(value);
      }
    }

    private CMxInternalDumpLoadData InternalDumpLoadData1
    {
      get
      {
        return InternalReferenceOnly.InternalDumpLoadData1;
      }

      set
      {
        InternalReferenceOnly.InternalDumpLoadData1.Set(value);
      }
    }

    #endregion

    #region Constructors and Destructor

    /// <summary>
    /// Constructor
    /// </summary>
    public AnyConfigtime()
    {
      // Every wrapper property below goes through this instance, so it has to be created before
      // anything reads them.
      InternalReferenceOnly = new vAny();
      // AObjectInstance must point at the same vAny that the property wrappers read, so the
      // toolkit and these wrappers work on one set of attributes.
      AObjectInstance = InternalReferenceOnly;

      // Hook up the virtual functions.
      ConfigtimeInitialize += AnyConfigtime_ConfigtimeInitialize;
      ConfigtimeValidate += AnyConfigtime_ConfigtimeValidate;
      ConfigtimeMigrate += AnyConfigtime_ConfigtimeMigrate;
      ConfigtimeDynamic += AnyConfigtime_ConfigtimeDynamic;
      PreValidate += AnyConfigtime_PreValidate;
      PostCreate += AnyConfigtime_PostCreate;
      // The name given here must match the attribute name exactly, or the dump load handler never
      // fires.
      RegisterConfigtimeSetHandler("InternalDumpLoadData1", InternalDumpLoadData1SetHandler);
    }
    #endregion

    #region Event Functions

    /// <summary>
    /// Configtime Initialize event Handler
    /// </summary>
    /// <param name="sender">The sender instance</param>
    private void AnyConfigtime_ConfigtimeInitialize(object sender)
    {
      // Empty
    }

    /// <summary>
    /// Configtime Migrate event Handler
    /// </summary>
    /// <param name="sender">The sender instance</param>
    /// <param name="migrate">The migrate instance that is doing the migration.</param>
    private void AnyConfigtime_ConfigtimeMigrate(object sender, ref MigrateHandler migrate)
    {
      // Empty
    }

    /// <summary>
    /// Configtime Validate event Handler
    /// </summary>
    /// <param name="sender">The sender instance</param>
    /// <param name="status">The package status instance</param>
    private void AnyConfigtime_ConfigtimeValidate(object sender, ref Core.EPACKAGESTATUS status)
    {
      // Validation always reports the package as good, because this handler makes no checks of its
      // own.
      status = Core.EPACKAGESTATUS.ePackageGood;
    }

    /// <summary>
    /// Post Create event Handler
    /// </summary>
    /// <param name="sender">The sender instance</param>
    /// <param name="optionalParameter">The optional parameter instance</param>
    private void AnyConfigtime_PostCreate(object sender, object optionalParameter)
    {
      // Empty
    }

    /// <summary>
    /// What to do before validating the object
    /// </summary>
    /// <param name="sender">The sender instance</param>
    /// <param name="optionalParameter">The optional parameter instance</param>
    private void AnyConfigtime_PreValidate(object sender, object optionalParameter)
    {
      // Empty
    }

    /// <summary>
    /// Runs when InternalDumpLoadData1 is set, which happens when saved dump data is loaded back
    /// in. The incoming value is handed to RecoverAttributes so the stored settings are restored
    /// onto this object.
    /// </summary>
    private void InternalDumpLoadData1SetHandler(object sender, ref ConfigtimeSetHandlerEventArgs e)
    {
      this.RecoverAttributes(e.Value);
    }


    #endregion

    #endregion
  }
}
