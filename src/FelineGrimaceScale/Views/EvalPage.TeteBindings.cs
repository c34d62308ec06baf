/*
 * Gives typed access to three Eval flags and the PreviousCommand and NextCommand commands on the
 * view model's Tete, for binding. Each value gets a getter that reports success, and each flag
 * also gets a setter; commands get none. A Source and Etape pair returns the objects along the
 * path, first the view model and then its Tete.
 */
using System.Windows.Input;
using FelineGrimaceScale.ViewModels;

namespace FelineGrimaceScale.Views;

public partial class EvalPage : ContentPage
{
    /// <summary>
    /// When the view model or its Tete is null, the write is silently dropped.
    /// </summary>
    static void SetTeteEval0(EvalViewModel viewModel, bool value) { if (viewModel is { Tete: { } tete }) tete.Eval0 = value; }
    /// <summary>
    /// Etape may return null when Tete is not set, while Source never depends on Tete.
    /// </summary>
    static object TeteEval0Source(EvalViewModel viewModel) => viewModel;
    static object TeteEval0Etape(EvalViewModel viewModel) => viewModel.Tete;
    /// <summary>
    /// Returning default gives (false, false), so a missing Tete is distinguishable from a Tete
    /// whose Eval1 is false.
    /// </summary>
    static (bool value, bool success) GetTeteEval1(EvalViewModel viewModel) {
        if (viewModel is { Tete: { } tete }) return (tete.Eval1, true);
        return default;
    }
    static void SetTeteEval1(EvalViewModel viewModel, bool value) { if (viewModel is { Tete: { } tete }) tete.Eval1 = value; }
    static object TeteEval1Source(EvalViewModel viewModel) => viewModel;
    static object TeteEval1Etape(EvalViewModel viewModel) => viewModel.Tete;
    static (bool value, bool success) GetTeteEval2(EvalViewModel viewModel) {
        if (viewModel is { Tete: { } tete }) return (tete.Eval2, true);
        return default;
    }
    static void SetTeteEval2(EvalViewModel viewModel, bool value) { if (viewModel is { Tete: { } tete }) tete.Eval2 = value; }
    static object TeteEval2Source(EvalViewModel viewModel) => viewModel;
    static object TeteEval2Etape(EvalViewModel viewModel) => viewModel.Tete;
    /// <summary>
    /// Without a Tete, default yields (null, false) rather than a null command reported as found.
    /// </summary>
    static (ICommand value, bool success) GetTetePreviousCommand(EvalViewModel viewModel) {
        if (viewModel is { Tete: { } tete }) return (tete.PreviousCommand, true);
        return default;
    }
    static object TetePreviousCommandSource(EvalViewModel viewModel) => viewModel;
    static object TetePreviousCommandEtape(EvalViewModel viewModel) => viewModel.Tete;
    static (ICommand value, bool success) GetTeteNextCommand(EvalViewModel viewModel) {
        if (viewModel is { Tete: { } tete }) return (tete.NextCommand, true);
        return default;
    }
    static object TeteNextCommandSource(EvalViewModel viewModel) => viewModel;
    static object TeteNextCommandEtape(EvalViewModel viewModel) => viewModel.Tete;
}
