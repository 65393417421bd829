using System.Windows;
using System.Windows.Controls;

namespace Galrobex.Sokoban.Controls
{
	/// <summary>
	/// Interaction logic for BackgroundControl.xaml
	/// </summary>
	public partial class BackgroundControl : Canvas
	{
		public BackgroundControl()
		{
			InitializeComponent();
		}
	}
}
