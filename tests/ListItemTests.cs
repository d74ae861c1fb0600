/*
 * Checks that SimpleListItem shows its text, and that CheckedListItem calls its callback with the
 * item's data and the new value on each set.
 */
using System.Collections.Generic;
using Xunit;

namespace TaggerLibCSharp.Tests
{
    public class ListItemTests
    {
        [Fact]
        public void SimpleListItem_shows_its_text()
        {
            Assert.Equal("Documents", new SimpleListItem<int>(7, "Documents").ToString());
        }

        [Fact]
        public void CheckedListItem_calls_back_on_every_set_even_without_a_change()
        {
            var calls = new List<(int, bool)>();
            var item = new CheckedListItem<int>(7, "Documents", (data, isChecked) => calls.Add((data, isChecked)));

            item.IsChecked = true;
            // Setting true again still calls back, so a handler cannot rely on the value having
            // changed.
            item.IsChecked = true;
            item.IsChecked = false;

            Assert.Equal(new[] { (7, true), (7, true), (7, false) }, calls);
            Assert.False(item.IsChecked);
        }
    }
}
