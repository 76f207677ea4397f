// Stand-in for the maker's numeric box control, which is not in these sources: a plain NumericUpDown.
using System.Windows.Forms;

namespace BFDX.Windows.Forms
{
	public class ExNumericUpDown : NumericUpDown
	{
	}
}
