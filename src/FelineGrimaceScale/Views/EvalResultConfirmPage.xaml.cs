/*
 * Code-behind for a XAML-defined page; its constructor only builds the controls declared in that
 * markup.
 */
namespace FelineGrimaceScale.Views;

public partial class EvalResultConfirmPage : ContentPage
{
  public EvalResultConfirmPage()
  {
    this.InitializeComponent();
  }
}
