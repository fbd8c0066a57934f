/*
 * Gives the dialog its Form base and a constructor that builds its controls.
 */
using System.Windows.Forms;

namespace TimeWork
{
	public partial class frm_tatilkari_time:Form
	{

		#region ... Constructor & Destructor ...

		public frm_tatilkari_time()
		{
			// Must run before Load, whose handler fills ti_time and tb_counter.
			InitializeComponent();
		}

		#endregion

    }

}
