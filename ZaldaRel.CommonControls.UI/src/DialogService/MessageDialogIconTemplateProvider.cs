/*
 * Maps a dialog icon kind to a control template, reading each template from shared resources once
 * when an instance is created and handing back the stored one on every Get call.
 */
using System.Windows.Controls;
using ZaldaRel.Wpf.Controls;

namespace ZaldaRel.CommonControls.UI.DialogService;

/// <summary>
/// Provides the icon template depending on icon type.
/// </summary>
public class MessageDialogIconTemplateProvider
{
	#region private field
	/// <summary>
	/// The as cast leaves a field null when the resource is not a ControlTemplate; this fallback
	/// shares the information key.
	/// </summary>
	private ControlTemplate _noneTemplate =
		SharedResources.GetResource("Icon_Info") as ControlTemplate;

	private ControlTemplate _informationTemplate =
		SharedResources.GetResource("Icon_Info") as ControlTemplate;

	private ControlTemplate _successTemplate =
		SharedResources.GetResource("Icon_Success") as ControlTemplate;

	private ControlTemplate _warningTemplate =
		SharedResources.GetResource("Icon_Warning") as ControlTemplate;

	private ControlTemplate _errorTemplate =
		SharedResources.GetResource("Icon_Error") as ControlTemplate;

	private ControlTemplate _questionTemplate =
		SharedResources.GetResource("Icon_QuestionMark") as ControlTemplate;

	/// <summary>
	/// Exclamation reuses the warning key, so both kinds show the same icon.
	/// </summary>
	private ControlTemplate _exclamationTemplate =
		  SharedResources.GetResource("Icon_Warning") as ControlTemplate;

	#endregion
	public ControlTemplate Get(MessageDialogIcon icon)
	{
		switch (icon)
		{
			case MessageDialogIcon.Success:
				return _successTemplate;
			case MessageDialogIcon.Information:
				return _informationTemplate;
			case MessageDialogIcon.Warning:
				return _warningTemplate;
			case MessageDialogIcon.Error:
				return _errorTemplate;
			case MessageDialogIcon.Question:
				return _questionTemplate;
			case MessageDialogIcon.Exclamation:
				return _exclamationTemplate;
		}
		// Reached for None and for any enum value without a case, including undefined numeric
		// values.
		return _noneTemplate;
	}


}
