using System.Linq;
using System.Windows.Forms;
using Xunit;

public class MainForm2Tests
{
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
}
