using System.Linq;
using System.Windows.Forms;
using Xunit;

// Form1 is driven on one thread at a time, and the tests change the current directory.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Campo_de_Batalla___Calculos_Previos
{
	public class Form1Tests
	{
		[Fact]
		public void Start_OpensMainWindowWithDefaults() {
			using (Form1 form = new Form1()) {
				Assert.Equal("Campo de Batalla - Cálculos Previos", form.Text);
				CheckedListBox preset = (CheckedListBox)form.Controls["presetProgListBox"];
				Assert.Equal(new object[] {1, 2, 3, 4}, preset.Items.Cast<object>());
			}
		}
	}
}
