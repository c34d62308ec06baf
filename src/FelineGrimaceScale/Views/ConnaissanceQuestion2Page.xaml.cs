#nullable disable

using global::Microsoft.Maui;
using global::Microsoft.Maui.Controls;
using global::Microsoft.Maui.Controls.Xaml;
using global::System;
using global::FelineGrimaceScale;
using global::FelineGrimaceScale.ViewModels;
namespace FelineGrimaceScale.Views;

[global::Microsoft.Maui.Controls.Xaml.XamlCompilationAttribute(global::Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
public partial class ConnaissanceQuestion2Page : ContentPage {
	public ConnaissanceQuestion2Page() {
		InitializeComponent();
		BindingContext = new global::FelineGrimaceScale.ViewModels.ConnaissanceQuestion2ViewModel(this);
	}

	protected override void OnSizeAllocated(double width, double height) {
		base.OnSizeAllocated(width, height);
		imageQuestion.WidthRequest = width - 20;
		imageQuestion.HeightRequest = width - 20;
	}
}
