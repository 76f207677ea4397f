/*
 * Drives MainForm2 through reflection on its private fields and on LoadSettings. The tests check
 * its layout, what Save writes, how settings text is loaded, and how picking a protocol fills the
 * plugin list, so the field names used here must match the form's fields.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class MainForm2Tests
{
	/// <summary>
	/// An unknown name gives null, so a renamed field shows up as a NullReferenceException in the
	/// caller.
	/// </summary>
	private static FieldInfo FieldOf(string name)
	{
		return typeof(MainForm2).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
	}

	private static T Field<T>(MainForm2 form, string name)
	{
		return (T)FieldOf(name).GetValue(form);
	}

	private static void SetSettings(MainForm2 form, string text)
	{
		FieldOf("settingsText").SetValue(form, text);
		typeof(MainForm2).GetMethod("LoadSettings", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
	}

	[Fact]
	public void StartShowsTableOfLabelsAndBoxesAndSaveButton()
	{
		using (MainForm2 form = new MainForm2())
		{
			form.Show();
			TableLayoutPanel table = form.Controls.OfType<TableLayoutPanel>().Single();
			Assert.Equal(10, table.Controls.OfType<Label>().Count());
			Assert.Equal(9, table.Controls.OfType<ComboBox>().Count());
			Assert.Single(table.Controls.OfType<NumericUpDown>());
			Assert.Equal("保存", form.Controls.OfType<Button>().Single().Text);
		}
	}

	[Fact]
	public void SaveClosesTheFormAndKeepsTenValues()
	{
		MainForm2 form = new MainForm2();
		form.Show();
		Field<NumericUpDown>(form, "maxFrameUpDown").Value = 20;
		// Escape sent through ProcessDialogKey must neither close the form nor save, so
		// settingsText stays null.
		typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { Keys.Escape });
		Assert.False(form.IsDisposed);
		Assert.Null(Field<string>(form, "settingsText"));
		Field<Button>(form, "saveButton").PerformClick();
		Assert.True(form.IsDisposed);
		// Save closes the shown form, which disposes it, and stores ten parts separated by null
		// characters, with "20" as the sixth.
		Assert.Equal(new[] { "", "", "", "", "", "20", "", "", "", "" }, Field<string>(form, "settingsText").Split('\0'));
	}

	[Fact]
	public void LoadSettingsTakesOnlyTenParts()
	{
		using (MainForm2 form = new MainForm2())
		{
			NumericUpDown maxFrame = Field<NumericUpDown>(form, "maxFrameUpDown");
			// In C#, "\07" is a null character followed by '7', so this text has ten parts with
			// "7" as the sixth. The one-part and six-part texts after it are ignored and leave 7.
			SetSettings(form, "\0\0\0\0\07\0\0\0\0");
			Assert.Equal(7, maxFrame.Value);
			SetSettings(form, "");
			SetSettings(form, "\0\0\0\0\09");
			Assert.Equal(7, maxFrame.Value);
		}
	}

	[Fact]
	public void ProtocolSelectionFillsPluginBox()
	{
		using (MainForm2 form = new MainForm2())
		{
			Protocol protocol = new Protocol();
			protocol.plugins.AddRange(new[] { "A", "B" });
			FieldOf("protocols").SetValue(form, new List<Protocol> { protocol });
			ComboBox protocolBox = Field<ComboBox>(form, "protocolComboBox");
			protocolBox.Items.Add("P");
			// Picking the first protocol entry must copy the plugins of protocols[0] into the
			// plugin box and select the first plugin.
			protocolBox.SelectedIndex = 0;
			ComboBox pluginBox = Field<ComboBox>(form, "pluginComboBox");
			Assert.Equal(new object[] { "A", "B" }, pluginBox.Items.Cast<object>());
			Assert.Equal("A", pluginBox.Text);
		}
	}
}
