/*
 * Checks that Item.Generate returns exactly the requested count, an empty collection for zero, and
 * items whose two properties each read Item followed by a number from 0 to 99.
 */
using System.Collections.ObjectModel;
using Xunit;

namespace WpfApplication28
{
    public class ItemTests
    {
        [Fact]
        public void GenerateMakesTheCountAskedForEachFromItem0ToItem99()
        {
            ObservableCollection<Item> items = Item.Generate(10);

            Assert.Equal(10, items.Count);
            foreach (Item item in items)
            {
                // The pattern allows no leading zero, so "Item7" passes while "Item07" and
                // "Item100" fail.
                Assert.Matches("^Item[1-9]?[0-9]$", item.Prop1);
                Assert.Matches("^Item[1-9]?[0-9]$", item.Prop2);
            }
            Assert.Empty(Item.Generate(0));
        }//GenerateMakesTheCountAskedForEachFromItem0ToItem99
    }//ItemTests
}//namespace...
