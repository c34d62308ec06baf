/*
 * Stores per-property validation errors for bound view models and reports them through
 * INotifyDataErrorInfo. Subclass setters call Validate, which replaces that property's entry in
 * the shared dictionary and raises ErrorsChanged. HighlightField raises the event again for each
 * stored key. ErrorMessage joins every stored error into one text.
 */
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FelineGrimaceScale.ViewModels;

public class BaseValidationViewModel : BaseViewModel, INotifyDataErrorInfo
{
	/// <summary>
	/// True only when some property holds at least one error.
	/// </summary>
	public bool HasErrors => _errors?.Any(x => x.Value?.Any() == true) == true;

	public event EventHandler<DataErrorsChangedEventArgs>? ErrorsChanged;

	/// <summary>
	/// Return errors for a given property name
	/// </summary>
	/// <param name="propertyName">Name of the property</param>
	public IEnumerable GetErrors(string propertyName)
	{
		// An empty or whitespace name returns every property's errors as one flat sequence.
		if (string.IsNullOrWhiteSpace(propertyName))
		{
			return _errors.SelectMany(x => x.Value);
		}

		if (_errors.ContainsKey(propertyName) && _errors[propertyName].Any())
		{
			return _errors[propertyName];
		}
		else
		{
			return new List<string>();
		}
	}

	internal string ErrorMessage()
	{
		IEnumerable errors = GetErrors("");

		string message = string.Empty;

		foreach (var error in errors)
		{
			// A separator is added only once the message already has text, so errors A and B give
			// A, a newline, then B, with no trailing newline.
			if (!string.IsNullOrWhiteSpace(message))
			{
				message += Environment.NewLine;
			}
			message += error?.ToString();
		}
		return message;
	}


	internal void HighlightField()
	{
		foreach (var item in _errors)
		{
			ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(item.Key));
		}

	}

	private readonly IDictionary<string, List<string>> _errors = new Dictionary<string, List<string>>();

	/// <summary>
	/// Validator in input fields
	/// </summary>
	protected void Validate(Func<bool> rule, string error, [CallerMemberName] string propertyName = "")
	{
		if (string.IsNullOrWhiteSpace(propertyName))
		{
			return;
		}

		// The old entry is dropped first, so a rule that now passes clears the error and a failing
		// rule keeps only its latest message.
		if (_errors.ContainsKey(propertyName))
		{
			_ = _errors.Remove(propertyName);
		}

		if (!rule())
		{
			_errors.Add(propertyName, new List<string> { error });
		}

		OnPropertyChanged(nameof(HasErrors));

		ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));

	}
}
