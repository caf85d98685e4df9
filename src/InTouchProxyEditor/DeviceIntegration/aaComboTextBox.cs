using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ArchestraEditorFramework;

namespace DeviceIntegration
{
	/// <summary>
	/// A ComboBox that implements the IaaControl interface for use
	///     within the aaBaseEditorForm.
	/// </summary>
	public class aaComboTextBox : System.Windows.Forms.ComboBox, ArchestraEditorFramework.IaaControl
	{
		/// <summary>
		/// Event for initialization
		/// </summary>
		[Category("Archestra")]
		public event ArchestraEditorFramework.InitializedEventHandler Initialized;
		/// <summary>
		/// Event for data changes
		/// </summary>
		[Category("Archestra")]
		public event ArchestraEditorFramework.DataChangedEventHandler DataChanged;
		/// <summary>
		/// Event for Apply
		/// </summary>
		[Category("Archestra")]
		public event ArchestraEditorFramework.AppliedEventHandler Applied;
		
		/// <summary>
		/// Event for esc key pressed
		/// </summary>
		public event ArchestraEditorFramework.EscapeKeyPressedEventHandler EscapeKeyPressed;
		/// <summary>
		/// Event for return key pressed
		/// </summary>
		[Category("Archestra")]
		public event ArchestraEditorFramework.ReturnKeyPressedEventHandler ReturnKeyPressed;
		
		/// <summary>
		/// OnInitialized is called during initialization
		///     Allows derived classes intercept the initialized event
		/// </summary>
		/// <param name="e">EventArgs</param>
		protected virtual void OnInitialized(EventArgs e)
		{
			// invoke the event handler on initialized
			if (Initialized != null)
				Initialized(this, e);
		}
		
		/// <summary>
		/// OnDataChanged is called whenever underlying data changes
		///     Allows derived classes intercept the dataChanged event
		/// </summary>
		/// <param name="e">DataChangeEventArgs</param>
		protected virtual void OnDataChanged(DataChangeEventArgs e)
		{
			// invoke the dataChanged event down to the abstract data changed handler
			if (DataChanged != null)
				DataChanged(this, e);
		}
		
		/// <summary>
		/// OnApplied is called whenever editor is saved
		///     Allows derived classes intercept the editor applied event
		/// </summary>
		/// <param name="e">EventArgs</param>
		protected virtual void OnApplied(EventArgs e)
		{
			// invoke the event handler on Applied
			if (Applied != null)
				Applied(this, e);
		}
		
		/// <summary>
		/// OnEscapeKeyPressed is called whenever escape key is pressed
		///     Allows derived classes intercept the escape key event
		/// </summary>
		/// <param name="e">EventArgs</param>
		protected virtual void OnEscapeKeyPressed(EventArgs e)
		{
			// restore the data value
			if (this.Enabled) // must be enabled to restore data value
			{
				// Raising this flag stops OnTextChanged from marking the form dirty while the
				// stored value is written back into the box.
				m_bDataChange = true;
				try
				{
					// Convert.ToString turns a null stored value into an empty string, so a null
					// value clears the text.
					string sValue = Convert.ToString(m_ParentForm.GetData(m_Attribute, m_Property));
					if (this.Text != sValue)
					{
						this.Text = sValue;
						m_bDirty = false;
						m_bChanged = false;
						// Clears any selection and puts the caret at the start after the restore.
						this.Select(0, 0);
					}
				}
				catch (Exception ex)
				{
					if (m_ParentForm != null)
						m_ParentForm.LogException(ex); // catch exceptions
				}
				// Cleared outside the try, so a failed read still lets later user edits mark the
				// control dirty.
				m_bDataChange = false;
			}
			
			// invoke the eventHandler on escape key pressed, notify subscribers
			if (EscapeKeyPressed != null)
				EscapeKeyPressed(this, e);
		}
		
		public string[] m_SGAttributeArray;
		private const char DILIMITER = ',';
		public string m_SGAttributeEnumList;
		public string[] m_SGAttributeEnumArray;
		/// <summary>
		/// Flag that holds the enabled state requested by the editor
		/// </summary>
		protected bool m_bEditorEnabled;
		/// <summary>
		/// The attribute this control is bound to
		/// </summary>
		protected string m_Attribute;
		/// <summary>
		/// The property of the attribute holding the value
		/// </summary>
		protected string m_Property;
		/// <summary>
		/// The property of the attribute holding the readonly state
		/// </summary>
		protected string m_PropertyReadOnly;
		/// <summary>
		/// The editor form that hosts this control
		/// </summary>
		protected ArchestraEditorFramework.aaBaseEditorForm m_ParentForm;
		/// <summary>
		/// Tooltip showing the attribute name
		/// </summary>
		internal System.Windows.Forms.ToolTip m_ToolTip;
		
/************************************************************************************/
// AppObject Control data change processing - submit, dataChanged, readonly
		
		/// <summary>
		/// OnReturnKeyPressed is called whenever return key is pressed
		///     Allows derived classes intercept the return key event
		/// </summary>
		/// <param name="e">EventArgs</param>
		protected virtual void OnReturnKeyPressed(EventArgs e)
		{
			// save the data value if possible
			if (this.Enabled)
				SaveData(true, true); // must be enabled to save data value
			
			// invoke the eventHandler on return key pressed, notify subscribers
			if (ReturnKeyPressed != null)
				ReturnKeyPressed(this, e);
		}
		
		/// <summary>
		/// Detect the return key pressed and escape key
		/// </summary>
		/// <param name="keyData"></param>
		/// <returns></returns>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			// Exceptions are logged here so base.ProcessDialogKey still runs for every key.
			try
			{
				// Check to see if the key pressed is the return key pressed.
				if (keyData == Keys.Return)
				{
					// invoke the return key eventHandler
					EventArgs e = new EventArgs();
					// The value is saved before the base handles the key, so the dialog's default
					// action sees the committed value.
					this.OnReturnKeyPressed(e);
				}
				
				// Check to see if the key pressed is the escape key.
				if (keyData == Keys.Escape)
				{
					// invoke the eventHandler on escape key pressed, notify subscribers
					EventArgs e = new EventArgs();
					// Escape restores the stored value rather than saving, and the user's changes
					// are dropped.
					this.OnEscapeKeyPressed(e);
				}
				
			}
			catch (Exception ex)
			{
				if (m_ParentForm != null)
					m_ParentForm.LogException(ex); // catch exceptions
			}

			// allow further processing
			return base.ProcessDialogKey(keyData);
		}

		protected bool m_bCASEnabled = true;
		
/************************************************************************************/
// Control events - events that must be processed to manage control and parent
		
		/// <summary>
		/// OnKeyDown verifies the browse screen command in the event handler
		/// </summary>
		/// <param name="e">KeyEventArgs</param>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			// Alt+N opens the attribute browser, but only on an enabled control that is bound to
			// an attribute on a live form.
			try
			{
				// check for the browse attribute command (N)
				if (e.Alt && e.KeyCode == Keys.N && this.Enabled && m_Attribute != null && m_Attribute != "" && m_ParentForm != null)
				{	
					try
					{ // use the type, inspect dom if necessary
						object sTypeValue = (object)(m_ParentForm.GetData(m_Attribute, "type"));
						string sType = Convert.ToString(sTypeValue);
						if (sType != null)
						{
							sType = sType.ToLower();
							// The browser is offered when the attribute type is "8" or
							// "mxreferencetype" (compared in lower case), or when
							// m_showBrowserOverride is set.
							if (sType == "8" || sType == "mxreferencetype" || m_showBrowserOverride)
							{
								object oVal = m_ParentForm.GetData("beo:AttributeBrowser", this.Text);
								string sVal = Convert.ToString(oVal);
								if (sVal != null && sVal != "")
								{
									// Setting Text goes through OnTextChanged and sets m_bChanged;
									// SaveData skips the write without that flag.
									this.Text = sVal;
									SaveData(true, true); // save and mark dirty
									this.Select();
									this.Focus();
								}
							}
						}
					}
					catch (Exception ex)
					{
						if (m_ParentForm != null)
							m_ParentForm.LogException(ex); // catch exceptions
					}
				}
			}
			catch (Exception ex1)
			{
				if (m_ParentForm != null)
					m_ParentForm.LogException(ex1);
			}
			
			// do the base OnKeyDown
			base.OnKeyDown(e);
		}
		/// <summary>
		/// When leaving the control, set the data into the dom
		/// </summary>
		/// <param name="e"></param>
		protected override void OnValidated(EventArgs e)
		{
			try
			{
				// save the data value if possible
				if (this.Enabled)
					SaveData(true, true); // must be enabled to save data value
			}
			catch (Exception ex)
			{
				if (m_ParentForm != null)
					m_ParentForm.LogException(ex); // catch exceptions
			}
			
			// do the base
			base.OnValidated(e);
		}
		
		/// <summary>
		/// OnLeave saves the data
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLeave(EventArgs e)
		{
			// The base runs first, then the value is saved, so a failed save cannot block the
			// focus change.
			base.OnLeave(e);
			
			try
			{
				// save the data value if possible
				if (this.Enabled)
					SaveData(true, true); // must be enabled to save data value
			}
			catch (Exception ex)
			{
				if (m_ParentForm != null)
					m_ParentForm.LogException(ex); // catch exceptions
			}
		}
		/// <summary>
		/// OnTextChanged sets the dirty flag
		/// </summary>
		/// <param name="e"></param>
		protected override void OnTextChanged(EventArgs e)
		{
			try
			{
				// Only edits made by the user count as changes. Data pushed from the dom
				// (m_bDataChange) and a rollback of a bad value (m_bResetingBadData) leave the
				// dirty state untouched.
				if (this.Enabled && m_ParentForm != null && m_ParentForm.EditorReady && !m_bDataChange && !m_bResetingBadData)
				{
					m_ParentForm.MarkDirty(); // notify form of dirty state
					m_bDirty = true;
					m_bChanged = true;
				}
			}
			catch (Exception ex)
			{
				if (m_ParentForm != null)
					m_ParentForm.LogException(ex); // catch exceptions
			}
			
			base.OnTextChanged(e);
		}
/************************************************************************************/
// Overriden AppObject methods - Initialize, DataChange, Apply, EditorLoaded, ControlChanged, Close

		/// <summary>
		/// Gets the scan group data from the dom and assigns it
		///     to member variables before SubscribeData.
		/// </summary>
		/// <returns></returns>
		private bool GetControlData()
		{
            bool bSuccess = true;
            string sAttr = "";
            string scanGroupName = "";

            // A missing ScanGroup value makes this method return false, but the lookups below
            // still run.
            Array sItems = m_ParentForm.GetData("ScanGroup", "value") as Array;
            if (sItems == null)
            {
                bSuccess = false;
                scanGroupName = "S.";
            }
            else
            {
                foreach (Object item in sItems)
                {
                    scanGroupName = item.ToString();
                    if (scanGroupName != "")
                    {
                        scanGroupName += ".";
                    }
                    break;
                }
            }
			
            // The lookups below use keys without a scan group prefix, so the prefix built above
            // only affects the return value.
            scanGroupName = "";
            sAttr = m_ParentForm.GetData(scanGroupName + "_SGAttributes", m_Property) as string;
            m_ParentForm.GetData(scanGroupName + "_SGAttributesEnum", m_Property);
            m_ParentForm.GetData(scanGroupName + "_SGHeaderPhraseIds", m_Property);
            m_ParentForm.GetData(scanGroupName + "_SGDictionary", m_Property);
            {
                Array array = m_ParentForm.GetData(scanGroupName + "_ScanModeEnum", "value") as Array;
                {
                    int indx;
                    // Each enum value is stored at its source index. For example, an upper bound
                    // of 2 gives three slots.
                    int upIndOutValue = array.GetUpperBound(0);
                    m_SGAttributeEnumArray = new string[upIndOutValue + 1];
                    for (indx = array.GetLowerBound(0); indx <= upIndOutValue; indx++)
                    {
                        m_SGAttributeEnumArray[indx] = Convert.ToString(array.GetValue(indx));
                    }
                    // The scan modes are the drop-down's choices.
                    this.Items.Clear();
                    this.Items.AddRange(m_SGAttributeEnumArray);
                    // The list is split on commas, so "a,b,c" gives three entries. An empty or
                    // missing list leaves m_SGAttributeArray as it was.
                    if (sAttr != null && sAttr.Length > 0)
                        m_SGAttributeArray = sAttr.Split(DILIMITER);
                    return bSuccess;

                }
            }			
		}
		/// <summary>
		/// Initialize the control and subscribe to its attribute
		/// </summary>
		void IaaControl.Initialize(ArchestraEditorFramework.aaBaseEditorForm ParentForm)
		{
			try
			{
				// Initialize routine after widget is created and placed on the form
				m_Property = "value";	// set the property
                m_PropertyReadOnly = "valuereadonly";	// set the property
				m_ParentForm = ParentForm;	// save off the parentForm
				// Must run before m_SGAttributeArray is indexed below. If it throws, the exception
				// is logged and nothing is subscribed.
				GetControlData();
				// don't get the control style because a combo does not support readonly style
				m_Attribute = m_SGAttributeArray[2];
				// check to see if the form is good and the attribute is set
				if (m_ParentForm != null && m_Attribute != null && m_Attribute != "")
				{
					// do the subscribe
					m_ParentForm.SubscribeData(this, m_Attribute, m_Property);
					// subscribe the readonly state
					m_ParentForm.SubscribeData(this, m_Attribute, m_PropertyReadOnly);
					// The tooltip shows the bound attribute name.
					m_ToolTip.SetToolTip(this, m_Attribute);
				}
			}
			catch (Exception ex)
			{
				if (m_ParentForm != null)
					m_ParentForm.LogException(ex); // catch exceptions
			}
			
			// invoke the event handler on Initialized, notify subscribers
			try
			{
				// Initialized is raised even when setup above failed.
				EventArgs e = new EventArgs();
				this.OnInitialized(e);
			}
			catch (Exception ex)
			{
				if (m_ParentForm != null)
					m_ParentForm.LogException(ex); // catch exceptions
			}
		}
		/// <summary>
		/// Process a data change from the dom
		/// </summary>
		void IaaControl.DataChange(object sItem, object SubItem, object sVal)
		{
			// So we can detect that this is a data change
			m_bDataChange = true;
			
			// process the data change
			try
			{
				// Check to be sure that it is the correct property
				string sSubItem;
				// A null sub item is treated as the value property.
				if (SubItem == null)
					sSubItem = "value";
				else
					sSubItem = Convert.ToString(SubItem).ToLower();
				// check for data type
				if (sSubItem == m_Property)
				{
					if (sVal != null)
					{
						// check to see if the edit text has changed
						if (Text != Convert.ToString(sVal))
							Text = Convert.ToString(sVal);
					}
					else
						Text = "";
				}
				else if (sSubItem == m_PropertyReadOnly)
				{
					// check readonly
					if (!(m_ParentForm.ReadOnly) && m_bEditorEnabled)
					{
						// check to see if the value is empty to protect against not having a trigger
						if (sVal != null)
						{
							// m_bCASEnabled is cleared together with the enabled state, so the
							// Enabled setter cannot re-enable a control the dom marked read-only.
							if (Convert.ToBoolean(sVal))
							{
								m_bCASEnabled = false;
								base.Enabled = false;
							}
							else
							{
								m_bCASEnabled = true;
								base.Enabled = true;
							}
						}
						else
						{
							// A null read-only state disables the control.
							m_bCASEnabled = false;
							base.Enabled = false;
						}
					}
				}
			}
			catch (Exception ex)
			{
				if (m_ParentForm != null)
					m_ParentForm.LogException(ex); // catch exceptions
			}
			// switch to show dataChanged is finished
			m_bDataChange = false;

			// invoke the event handler on dataChanged, notify subscribers
			try
			{
				// create data value object
				DataChangeEventArgs e = new DataChangeEventArgs(sItem, SubItem, sVal);
				// trigger event
				this.OnDataChanged(e);
			}
			catch (Exception ex)
			{
				if (m_ParentForm != null)
					m_ParentForm.LogException(ex); // catch exceptions
			}
		}
		/// <summary>
		/// Apply changes
		/// </summary>
		void IaaControl.Apply()
		{
			// Apply writes only when the user edited the value. It skips focus reset and MarkDirty
			// because the form is already being applied.
			try
			{
				// enabled check
				if (!this.Enabled) return; // do not allow if no-op
				// check to see if editor applied is needed
				if (m_bDirty)
					SaveData(false, false); // save the value without resettting focus
			}
			catch (Exception ex)
			{
				if (m_ParentForm != null)
					m_ParentForm.LogException(ex); // catch exceptions
			}
			
			// invoke the eventHandler on Applied, notify subscribers
			try
			{
				EventArgs e = new EventArgs();
				this.OnApplied(e);
			}
			catch (Exception ex)
			{
				if (m_ParentForm != null)
					m_ParentForm.LogException(ex); // catch exceptions
			}
		}
		/// <summary>
		/// Editor Loaded PostProcess
		/// </summary>
		void IaaControl.EditorLoaded()
		{
			// no action....
		}
		
		/// <summary>
		/// Control style is this editor
		/// </summary>
		/// <returns></returns>
		E_AACONTROLSTYLE IaaControl.GetControlStyle()
		{
			// Returns m_eControlStyle, which defaults to Editor and can be changed only through
			// ControlStyle.
			return m_eControlStyle;
		}
		/// <summary>
		/// Returns the name of the control
		/// </summary>
		/// <returns></returns>
		string IaaControl.GetName()
		{
			return Name;
		}
		// Other events - for implementing IaaXXXXControl
		/// <summary>
		/// Readonly
		/// </summary>
		void IaaControl.SetReadOnly()
		{
			// Goes straight to base.Enabled, so m_bEditorEnabled and m_bCASEnabled keep their
			// values.
			base.Enabled = false;
		}
		/// <summary>
		/// Close the control and clear the parent form
		/// </summary>
		void IaaControl.Close()
		{
			// The tooltip is cleared only while a form is attached.
			if (m_ParentForm != null)
				m_ToolTip.SetToolTip(this, null);
			// clear parent so we do not try to unsubscribe
			m_ParentForm = null;
		}
		
/************************************************************************************/
// Properties - Attribute, ControlStyle, Enabled
		/// <summary>
		/// The Attribute name targetted to this specialized control
		/// </summary>
		[DefaultValue(""), Category("Archestra")]
        public String Attribute
        {
            get { return m_Attribute; } // Return the property
            set
            {
                try
                {
					// store the interface
					IaaControl ctl = (IaaControl)this;
					// check to see if the attribute has been set
					// if so, unsubscribe first
					if (m_Attribute != null && m_Attribute != "" && m_ParentForm != null)
					{
						// The old attribute is unsubscribed before the new one is set, so the
						// control never receives updates from both.
						m_ParentForm.UnsubscribeData(ctl, m_Attribute, m_Property);
						m_ParentForm.UnsubscribeData(ctl, m_Attribute, m_PropertyReadOnly);
					}
    				
					m_ToolTip.SetToolTip(this, null);

					// set the new attribute
					m_Attribute = value;
					
					// No longer dirty
					m_bDirty = m_bChanged = false;
					
					// check to see if the attribute has been set
					// if so, subscribe
					if (m_Attribute != null && m_Attribute != "" && m_ParentForm != null)
					{
						// do the subscribe
						m_ParentForm.SubscribeData(ctl, m_Attribute, m_Property);
						m_ParentForm.SubscribeData(ctl, m_Attribute, m_PropertyReadOnly);
						m_ToolTip.SetToolTip(this, m_Attribute);
					}
					ctl = null;
                }
                catch (Exception ex)
                {
                    if (m_ParentForm != null)
						m_ParentForm.LogException(ex); // catch exceptions
                }
            }
        }
		
        /// <summary>
		/// The type of the editor control - DO NOT USE
		/// </summary>
		[DefaultValue(E_AACONTROLSTYLE.Editor), Category("Archestra")]
		public E_AACONTROLSTYLE ControlStyle
		{
			get
			{
				return m_eControlStyle;
			}
			set
			{
			    m_eControlStyle = value;
			}
		}
		
		/// <summary>
		/// Override the enabled property in the same way as readwrite could be overriden
		/// </summary>
		new public bool Enabled
		{
			get
			{
				return base.Enabled;
			}
			set
			{
				// While the form is read-only, every request is ignored. While the dom marks the
				// attribute read-only (m_bCASEnabled false), the request is also ignored and
				// m_bEditorEnabled is not updated.
				if (m_ParentForm != null && m_ParentForm.ReadOnly) return; 
				// only allow if not explicitly readonly and cas determines enabled
				if (m_bCASEnabled)
				{
					m_bEditorEnabled = value;
					base.Enabled = value;
				}
			}
		}

/************************************************************************************/
// Data Members - m_eControlStyle, m_bSetData, m_bDirty, m_bDataChange, m_bChanged, m_showBrowserOverride, m_bResetingBadData
		/// <summary>
		/// Reserved - Do Not Use
		/// </summary>
		protected ArchestraEditorFramework.E_AACONTROLSTYLE m_eControlStyle = ArchestraEditorFramework.E_AACONTROLSTYLE.Editor;
		/// <summary>
		/// Function level flag
		/// </summary>
		protected bool m_bSetData = false;
		/// <summary>
		/// Flag that is used to indicate if the control is dirty
		/// </summary>
		protected bool m_bDirty = false;
		/// <summary>
		/// Flag that is used to deterime if the textChanged event
		///     is invoked from a dataChange
		/// </summary>
		protected bool m_bDataChange = false;
		/// <summary>
		/// Flag that is used to determine it the textBox changed
		/// </summary>
		protected bool m_bChanged = false;
		/// <summary>
		/// For attributes that are object references, setting this ignores
		///     the referenceType setting.
		/// </summary>
		protected bool m_showBrowserOverride = false;
		/// <summary>
		/// sets the flag indicating that the data is being reset because it is bad
		/// </summary>
		protected bool m_bResetingBadData = false;
		
		
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public aaComboTextBox()
		{
			InitializeComponent();  // must be called
			
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true); // support transparent background colors
			m_bEditorEnabled = this.Enabled; // Set EnableEditor as being Enabled by default
			// Created here because Initialize, Attribute and Close all use it without a null
			// check.
			m_ToolTip = new System.Windows.Forms.ToolTip();
		}
		
		/// <summary>
		/// Dispose the control
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if(components != null)
					components.Dispose();
			base.Dispose( disposing );
			// release events
			this.Initialized = null;
			this.DataChanged = null;
			this.Applied = null;
			this.ReturnKeyPressed = null;
			this.EscapeKeyPressed = null;
		}

/************************************************************************************/
		/// <summary>
		/// Save the data into the dom.
		/// </summary>
		/// <param name="bMarkDirty">flag to mark dirty - if false, no markDirty event</param>
		/// <param name="bResetFocusOnError">flag to reset control focus on input error</param>
		protected void SaveData(bool bMarkDirty, bool bResetFocusOnError)
		{
			// check the attribute and the form state
			if (m_Attribute != null && m_Attribute != "" && m_ParentForm != null && m_ParentForm.EditorReady && !m_bSetData && m_bChanged && !m_bDataChange)
			{
				// Guards against re-entry: SetData can call back into DataChange or a text change
				// before it returns.
				m_bSetData = true;
				
				// data changed by user
				try
				{
					// set the data using the controls value setting property
					string sOldValue = this.Text; // save off old value in case it is invalid and must be reset
					// Only user changes (m_bChanged) are written, and only while no dom update is
					// in progress.
					m_ParentForm.SetData(m_Attribute, m_Property, this.Text);
					
					// check for a bad value and reset text and focus to beginning - asynchronous OSA's may not return proper thread...
					if (bResetFocusOnError)
					{
						// get the error code from the input, should be either no qualifier or good qualifier
						object ErrorCode = m_ParentForm.GetData("beo:ErrorCode");
						// if bad qualifier, then reset stuff
						bool bInError = Convert.ToBoolean(ErrorCode);
						// check to see if the data is in error before changing
						if (bInError)
						{
							// set the flag that tells system to ignore textChange text because no markDirty event, not dirty
							m_bResetingBadData = true;
							// While m_bResetingBadData is set, restoring the text does not mark
							// the form dirty. The text is fully selected so the user can retype
							// it.
							try
							{
								// reset text
								this.Text = sOldValue;
								// focus on and select the full control
								this.Select();
								this.Focus();
								this.SelectAll();
							}
							catch (Exception ex)
							{
								if (m_ParentForm != null)
									m_ParentForm.LogException(ex); // catch exceptions
							}
							// Cleared after the catch so a failed reset does not leave dirty
							// tracking suppressed.
							m_bResetingBadData = false;
						}
						else
						{
							// mark form dirty
							if (bMarkDirty)
								m_ParentForm.MarkDirty(); // notify form of dirty state
							// clear dirty flags
							m_bDirty = false;
							// The dirty flags are cleared only on success, so a rejected value
							// stays pending.
							m_bChanged = false;
						}
					}
					else
					{
						// mark form dirty
						if (bMarkDirty)
							m_ParentForm.MarkDirty(); // notify form of dirty state
						// clear dirty flags
						m_bDirty = false;
						m_bChanged = false;
					}
				}
				catch (Exception ex)
				{
					if (m_ParentForm != null)
						m_ParentForm.LogException(ex); // catch exceptions
				}
				// Released even when SetData throws, so later saves are not blocked.
				m_bSetData = false;
			}
		}

/************************************************************************************/
		private void InitializeComponent()
		{
		}
	}
}
