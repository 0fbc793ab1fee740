/*
 * Checks the command classes through their public calls: each action runs on Execute, an optional
 * enable check decides CanExecute, the one-parameter command skips a null argument, and
 * OnCanExecuteChanged reaches subscribers with the command as sender.
 */
using System.Collections.Generic;
using Xunit;

namespace ConfigureMosaicHlp.Tests {
	public class DelegateCommandTests {
		[Fact]
		public void NoParam_ExecutesAndAsksItsEnableCheck() {
			int runs = 0;
			bool enabled = false;
			DelegateCommand_NoParam always = new DelegateCommand_NoParam(() => runs++);
			DelegateCommand_NoParam checkedCmd = new DelegateCommand_NoParam(() => runs++, () => enabled);

			always.Execute();
			// Execute(null) must run the same action as the parameterless Execute, so runs reaches
			// 2.
			checkedCmd.Execute(null);
			Assert.Equal(2, runs);
			Assert.True(always.CanExecute(null));
			Assert.False(checkedCmd.CanExecute(null));
			// The check is read on each CanExecute call, so flipping enabled changes the next
			// answer.
			enabled = true;
			Assert.True(checkedCmd.CanExecute(null));
		}

		[Fact]
		public void OneParam_PassesItsParameterAndSkipsNull() {
			List<string> got = new List<string>();
			DelegateCommand_OneParam<string> always = new DelegateCommand_OneParam<string>(got.Add);
			DelegateCommand_OneParam<string> checkedCmd = new DelegateCommand_OneParam<string>(got.Add, p => p == "yes");

			always.Execute("a");
			// A null argument is dropped before the action runs, so got holds only "a".
			always.Execute(null);
			Assert.Equal(new[] { "a" }, got);
			Assert.True(always.CanExecute(null));
			Assert.True(checkedCmd.CanExecute("yes"));
			Assert.False(checkedCmd.CanExecute("no"));
			Assert.False(checkedCmd.CanExecute(null));
		}

		[Fact]
		public void OnCanExecuteChanged_RaisesTheEventForListenersOnly() {
			DelegateCommand_NoParam noParam = new DelegateCommand_NoParam(() => { });
			DelegateCommand_OneParam<int> oneParam = new DelegateCommand_OneParam<int>(p => { });
			// Raising with no subscribers yet must not throw.
			noParam.OnCanExecuteChanged();
			oneParam.OnCanExecuteChanged();

			List<object> senders = new List<object>();
			noParam.CanExecuteChanged += (s, e) => senders.Add(s);
			oneParam.CanExecuteChanged += (s, e) => senders.Add(s);
			noParam.OnCanExecuteChanged();
			oneParam.OnCanExecuteChanged();
			// Each sender is the command that raised the event, in raising order.
			Assert.Equal(new object[] { noParam, oneParam }, senders);
		}
	}
}
