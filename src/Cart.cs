using System.Collections.Generic;
using System.Web;

public class Cart
{
    private List<CartItem> _Items = new List<CartItem>();

    /// <summary>
    /// Tracks the item count, which AddItem, RemoveItem and Clear keep equal to the list length.
    /// </summary>
    public int total_quantity = 0;

    public List<CartItem> Items
    {
        get { return _Items; }
    }

    public double data = 0;
    private double total = 0;
    public double TotalValue()
    {
        foreach (CartItem item in _Items)
        {
            // Data is a running sum that is reset after the loop, so a repeated call starts from
            // zero: prices 2.5 and 3 return 5.5 each time.
            this.data = data + item.Price;
        }
        this.total = data;
        this.data = 0;
        return total;
    }

    public void AddItem(string name, double price)
    {
        this.total_quantity++;
        _Items.Add(new CartItem { Name = name, Price = price });
    }

    public void Clear()
    {
        _Items.Clear();
        this.total_quantity = 0;
    }
    public void RemoveItem(int index) {
        // An out-of-range index throws here, before the count is decremented.
        _Items.RemoveAt(index);
        this.total_quantity--;
    }

    public class CartItem
    {
        public string Name { get; set; }
        public double Price { get; set; }
    }
}
