/*
 * These tests exercise WPF helper types: reflection-based copying of base-class members, a relay
 * command, weak action and function wrappers, and a collection that relays property changes of its
 * items. The private nested classes supply the test inputs: an item that raises `PropertyChanged`
 * on demand, a receiver whose methods serve as delegate targets, and a base/derived pair for
 * copying.
 */
using System.Collections.Generic;
using System.ComponentModel;
using SelreVik.Utilities;
using SelreVik.Wpf.Extensions.Base;
using SelreVik.Wpf.Extensions.EventsHandlers.WeakAction;
using SelreVik.Wpf.Extensions.ObservableCollections;
using Xunit;

namespace SelreVik.Tests
{
    public class WpfFoundationTests
    {
        private class Item : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;
            public void Change(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        private class Receiver
        {
            public readonly List<string> Received = new List<string>();
            public void Take(string value) => Received.Add(value);
            public bool Answer() => true;
        }

        /// <summary>
        /// `Base` mixes a settable property, a public field and a get-only computed property, so
        /// copying must cover fields and skip what cannot be set.
        /// </summary>
        private class Base
        {
            public int Count { get; set; }
            public string Name;
            public int ReadOnly => Count * 2;
        }

        private class Derived : Base
        {
            public double Extra { get; set; }
        }

        [Fact]
        public void BaseClassValuesAreCopiedIntoTheDerivedObject()
        {
            var target = new Derived { Extra = 1 };
            // The source's `Extra` is 9 but the target keeps 1, so only `Base` members (`Count`
            // and the field `Name`) are copied.
            ReflectionUtils.CopyBaseClassValuesToDerivedClass<Base, Derived>(new Derived { Count = 3, Name = "n", Extra = 9 }, target);
            Assert.Equal((3, "n", 1d), (target.Count, target.Name, target.Extra));
        }

        [Fact]
        public void RelayCommandRequeriesOnlyWhenAsked()
        {
            var allowed = false;
            var executed = new List<object>();
            // `Execute` appends its parameter, and `CanExecute` reads the captured flag on each
            // call.
            var command = new RelayCommand(executed.Add, _ => allowed);
            var requeries = 0;
            command.CanExecuteChanged += (s, e) => requeries++;

            Assert.False(command.CanExecute(null));
            // Changing the flag alone raises nothing; only the explicit `OnCanExecuteChanged` call
            // counts, giving exactly one requery.
            allowed = true;
            command.OnCanExecuteChanged();
            Assert.True(command.CanExecute(null));
            command.Execute("p");

            Assert.Equal(1, requeries);
            Assert.Equal(new object[] { "p" }, executed);
        }

        [Fact]
        public void WeakActionsAndFunctionsRunWhileTheirTargetLives()
        {
            var receiver = new Receiver();
            new WeakAction<string>(receiver.Take).Execute("weak");
            // Both wrappers run while `receiver` is still referenced, since the assertion below
            // uses it.
            new WeakAction<string>(receiver.Take, true).Execute("kept");

            Assert.Equal(new[] { "weak", "kept" }, receiver.Received);
            Assert.True(new WeakFunc<bool>(receiver.Answer).Execute());
        }

        [Fact]
        public void ItemChangesAreHeardOnlyWhileTheItemIsInTheCollection()
        {
            var kept = new Item();
            var removed = new Item();
            var cleared = new Item();
            // Trace: `removed` leaves first and is not heard; `kept` is heard for "A". Replacing
            // index 0 unhooks `kept`, so its "B" is lost while `cleared`'s "B` is heard. `Clear`
            // unhooks `cleared`, so "C" is lost.
            var collection = new ObservableCollectionEx<Item> { kept, removed };
            var heard = new List<object>();
            // The sender passed to the handler is the item itself, so the list records which items
            // were heard.
            collection.ItemPropertyChanged += (s, e) => heard.Add(s);

            collection.Remove(removed);
            removed.Change("A");
            kept.Change("A");
            collection[0] = cleared;
            kept.Change("B");
            cleared.Change("B");
            collection.Clear();
            cleared.Change("C");

            Assert.Equal(new object[] { kept, cleared }, heard);
        }
    }
}
