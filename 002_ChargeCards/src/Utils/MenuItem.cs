/*
 * Pairs a display title with an item of any type.
 */
namespace ChargeCards.Utils
{
    public class MenuItem<T>
    {
        public T Item { get; set; }
        public string Title { get; set; }
        public MenuItem(string pTitle, T pItem) { Item = pItem; Title = pTitle; }
    }
}
