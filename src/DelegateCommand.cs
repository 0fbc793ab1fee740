/*
 * Adapts delegates to WPF's ICommand: Execute calls the stored action, and CanExecute calls the
 * stored predicate, treating a missing predicate as always enabled. Neither class raises
 * CanExecuteChanged by itself; callers invoke OnCanExecuteChanged after the state the predicate
 * reads changes, so bound controls query CanExecute again.
 */
using System;
using System.Windows.Input;

namespace ConfigureMosaicHlp {
	public class DelegateCommand_NoParam : ICommand {
		private readonly Action m_Execute = null;
		private readonly Func<bool> m_CanExecute = null;

		public DelegateCommand_NoParam(Action execute)
			: this(execute, null) {
		}
		public DelegateCommand_NoParam(Action execute, Func<bool> canExecute) {
			this.m_Execute = execute;
			this.m_CanExecute = canExecute;
		}

		public event EventHandler CanExecuteChanged = null;

		/// <summary>
		/// The parameter is ignored; it defaults to null so code can call Execute() with no
		/// argument.
		/// </summary>
		public void Execute(object param = null) {
			this.m_Execute();
		}

		public bool CanExecute(object param) {
			return this.m_CanExecute == null || this.m_CanExecute();
		}

		public void OnCanExecuteChanged() {
			if (CanExecuteChanged != null) {
				CanExecuteChanged(this, EventArgs.Empty);
			}
		}
	}

	public class DelegateCommand_OneParam<P_> : ICommand {
		private readonly Action<P_> m_Execute = null;
		private readonly Predicate<P_> m_CanExecute = null;

		public DelegateCommand_OneParam(Action<P_> execute)
			: this(execute, null) {
		}
		public DelegateCommand_OneParam(Action<P_> execute, Predicate<P_> canExecute) {
			this.m_Execute = execute;
			this.m_CanExecute = canExecute;
		}

		public event EventHandler CanExecuteChanged = null;

		/// <summary>
		/// A null parameter is dropped without calling the action; any other value is cast to P_,
		/// so a value of another type throws InvalidCastException.
		/// </summary>
		public void Execute(object param) {
			if (param != null) {
				this.m_Execute((P_)param);
			}
		}

		public bool CanExecute(object param) {
			return this.m_CanExecute == null || this.m_CanExecute((P_)param);
		}

		public void OnCanExecuteChanged() {
			if (CanExecuteChanged != null) {
				CanExecuteChanged(this, EventArgs.Empty);
			}
		}
	}
}
