/*
 * Code-behind for a user control whose two data-grid key handlers share one behaviour: forward the
 * pressed key to the grid's SelectRowByKeyPress extension.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using ZaldaRel.Common.ExtensionMethods;
using ZaldaRel.ElementExtentions;
using ZaldaRel.Wpf.Preload;

namespace ZaldaRel.BimTreeCore.UI.ParametersSelection;

/// <summary>
///     Interaction logic for SelectedParameterView.xaml
/// </summary>
public partial class SelectedParameterView : UserControl
{
    public SelectedParameterView()
    {
        InitializeComponent();
    }

    private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
    {
        // Exceptions from the selection are swallowed so they never escape the key handler.
        try
        {
            if (sender is DataGrid dataGrid) dataGrid.SelectRowByKeyPress(e.Key);
        }
        catch (Exception)
        {
            // ignored
        }
    }

    private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
    {
        try
        {
            // e.Handled stays unset, so the key still reaches the grid afterwards.
            if (sender is DataGrid dataGrid) dataGrid.SelectRowByKeyPress(e.Key);
        }
        catch (Exception)
        {
            // ignored
        }
    }
}
