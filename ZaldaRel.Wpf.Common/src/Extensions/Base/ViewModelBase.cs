using System;

namespace ZaldaRel.Wpf.Extensions.Base;

/// <summary>
/// Base of the windows' view models: the window's caller subscribes the window's CloseView to Close.
/// </summary>
public class ViewModelBase
{
    public event Action<bool> Close;

    public virtual void ViewLoaded()
    {
    }

    public virtual bool CanClose(object parameter)
    {
        return true;
    }

    public void CloseView(bool result)
    {
        Close?.Invoke(result);
    }
}
