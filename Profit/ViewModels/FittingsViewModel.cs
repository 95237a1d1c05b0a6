/*
 * Backs a list of saved fittings: it exposes the shared fitting collection and the delete and
 * export commands for the view to bind, and records a fitting as selected when the user
 * double-clicks it in the list. Every constructor chains to the view-only one, which subscribes to
 * the view's double-click event.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Windows.Input;
using Core.Contracts.Interfaces;
using Profit.Views.Interfaces;

namespace Profit.ViewModels
{
	public sealed class FittingsViewModel : ViewModelBase<IFittingsView>
	{
		private readonly ObservableCollection<IFitting> _fittings;
		private IFitting _selectedFitting;
		private readonly ICommand _deleteFittingCommand;
		private readonly ICommand _exportFittingCommand;

		public FittingsViewModel(IFittingsView view) : base(view)
		{
			view.ListViewMouseDoubleClick += ListViewMouseDoubleClickHandler;
		}

		public FittingsViewModel(IFittingsView view,
		                         ObservableCollection<IFitting> fittings,
		                         ICommand deleteFittingCommand) : this(view)
		{
			_fittings = fittings;
			_deleteFittingCommand = deleteFittingCommand;
		}

		/// <summary>
		/// Also hands the list the command that exports a fitting to the clipboard.
		/// </summary>
		public FittingsViewModel(IFittingsView view,
		                         ObservableCollection<IFitting> fittings,
		                         ICommand deleteFittingCommand,
		                         ICommand exportFittingCommand) : this(view, fittings, deleteFittingCommand)
		{
			_exportFittingCommand = exportFittingCommand;
		}

		public ICommand ExportFittingCommand
		{
			get { return _exportFittingCommand; }
		}

		public ICommand DeleteFittingCommand
		{
			get { return _deleteFittingCommand; }
		}

		public ObservableCollection<IFitting> Fittings
		{
			get { return _fittings; }
		}

		/// <summary>
		/// The setter raises no change notification; only the double-click handler announces a new
		/// selection to bindings.
		/// </summary>
		public IFitting SelectedFitting
		{
			get { return _selectedFitting; }
			set { _selectedFitting = value; }
		}

		private void ListViewMouseDoubleClickHandler(Object sender,
		                                             MouseButtonEventArgs e)
		{
			// The click is marked handled before the checks, so it stops here even when no item is
			// selected; a sender that is not a ListView is ignored.
			e.Handled = true;
			var lv = sender as System.Windows.Controls.ListView;
			if ((lv == null) || ((lv).SelectedItem == null)) return;
			SelectedFitting = (lv).SelectedItem as IFitting;
			NotifyPropertyChange<IFitting>(() => SelectedFitting);
		}
	}
}
