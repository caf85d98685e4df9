using System.Windows.Forms;

using ArchestraEditorFramework;

namespace Archestra.Editors.CustomControls
{
	/// <summary>
	/// Drop-down list of the engine start-up types, bound to the engine's start-up type attribute
	/// (Engine.StartupType) by the editor form like any other aaComboBox.
	/// </summary>
	public class aaEngineTypeComboBox : aaComboBox
	{
		/// <summary>
		/// The start-up types offered, in the order shown.
		/// </summary>
		public static readonly string[] StartupTypes = new string[] { "Automatic", "SemiAutomatic", "Manual" };

		public aaEngineTypeComboBox()
		{
			this.DropDownStyle = ComboBoxStyle.DropDownList;
			this.Items.AddRange(StartupTypes);
		}
	}
}
