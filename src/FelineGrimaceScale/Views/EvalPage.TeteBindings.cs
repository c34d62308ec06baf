using System.Windows.Input;
using FelineGrimaceScale.ViewModels;

namespace FelineGrimaceScale.Views;

public partial class EvalPage : ContentPage
{
    static void kv(EvalViewModel b, bool d) { if (b is EvalViewModel { Tete: { } e }) e.Eval0 = d; }
    static object kw(EvalViewModel b) => b;
    static object kx(EvalViewModel b) => b.Tete;
    static (bool x, bool y) ky(EvalViewModel b) {
        if (b is EvalViewModel { Tete: { } e }) return (e.Eval1, true);
        return default;
    }
    static void kz(EvalViewModel b, bool d) { if (b is EvalViewModel { Tete: { } e }) e.Eval1 = d; }
    static object la(EvalViewModel b) => b;
    static object lb(EvalViewModel b) => b.Tete;
    static (bool x, bool y) lc(EvalViewModel b) {
        if (b is EvalViewModel { Tete: { } e }) return (e.Eval2, true);
        return default;
    }
    static void ld(EvalViewModel b, bool d) { if (b is EvalViewModel { Tete: { } e }) e.Eval2 = d; }
    static object le(EvalViewModel b) => b;
    static object lf(EvalViewModel b) => b.Tete;
    static (ICommand x, bool y) lg(EvalViewModel b) {
        if (b is EvalViewModel { Tete: { } e }) return (e.PreviousCommand, true);
        return default;
    }
    static object lh(EvalViewModel b) => b;
    static object li(EvalViewModel b) => b.Tete;
    static (ICommand x, bool y) lj(EvalViewModel b) {
        if (b is EvalViewModel { Tete: { } e }) return (e.NextCommand, true);
        return default;
    }
    static object lk(EvalViewModel b) => b;
    static object ll(EvalViewModel b) => b.Tete;
}
