/*
 * Holds one step's choice among the scores 0, 1 and 2 as a nullable int, shown as three booleans
 * for radio buttons. Setting one of them to true stores its score. Every change to Score
 * re-announces all three, so at most one reads true. The previous and next commands run the two
 * actions given by the owner.
 */
using System.Windows.Input;

namespace FelineGrimaceScale.ViewModels;

/// <summary>
/// Une étape de l'évaluation : le score choisi (0, 1 ou 2) et les boutons précédent / suivant
/// </summary>
public class EvalEtapeViewModel : BaseViewModel
{
    private int? _score;

    public EvalEtapeViewModel(Action precedent, Action suivant)
    {
        PreviousCommand = new Command(precedent);
        NextCommand = new Command(suivant);
    }

    public ICommand PreviousCommand { get; }
    public ICommand NextCommand { get; }

    /// <summary>
    /// Score choisi, null tant qu'aucun n'est choisi
    /// </summary>
    public int? Score
    {
        get => _score;
        set
        {
            SetProperty(ref _score, value);
            OnPropertyChanged(nameof(Eval0));
            OnPropertyChanged(nameof(Eval1));
            OnPropertyChanged(nameof(Eval2));
        }
    }

    public bool Eval0
    {
        get => Score == 0;
        set
        {
            // A false from a button being unchecked is ignored, so the score moves only when
            // another button turns true and never returns to null from here.
            if (value)
            {
                Score = 0;
            }
        }
    }

    public bool Eval1
    {
        get => Score == 1;
        set
        {
            if (value)
            {
                Score = 1;
            }
        }
    }

    public bool Eval2
    {
        get => Score == 2;
        set
        {
            if (value)
            {
                Score = 2;
            }
        }
    }
}
