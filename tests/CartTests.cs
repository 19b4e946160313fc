/*
 * xUnit tests for Cart that build a three-item cart through a shared helper and check item order,
 * prices, the quantity count, totals, removal by index and clearing.
 */
using System;
using Xunit;

public class CartTests
{
    /// <summary>
    /// Prices 1.5, 2 and 4 sum to 7.5, which the total tests expect.
    /// </summary>
    static Cart Three()
    {
        Cart cart = new Cart();
        cart.AddItem("a", 1.5);
        cart.AddItem("b", 2);
        cart.AddItem("c", 4);
        return cart;
    }

    [Fact]
    public void AddItemListsAndCounts()
    {
        Cart cart = Three();
        Assert.Equal(new[] { "a", "b", "c" }, cart.Items.ConvertAll(i => i.Name));
        Assert.Equal(2, cart.Items[1].Price);
        Assert.Equal(3, cart.total_quantity);
    }

    [Fact]
    public void TotalValueSumsEachCall()
    {
        Assert.Equal(0, new Cart().TotalValue());
        Cart cart = Three();
        Assert.Equal(7.5, cart.TotalValue());
        // A repeated call must still give 7.5, not a doubled sum.
        Assert.Equal(7.5, cart.TotalValue());
    }

    [Fact]
    public void RemoveItemKeepsCountInStep()
    {
        Cart cart = Three();
        cart.RemoveItem(1);
        // Index 7 is out of range for the two remaining items and must throw.
        Assert.Throws<ArgumentOutOfRangeException>(() => cart.RemoveItem(7));
        Assert.Equal(new[] { "a", "c" }, cart.Items.ConvertAll(i => i.Name));
        Assert.Equal(2, cart.total_quantity);
    }

    [Fact]
    public void ClearEmpties()
    {
        Cart cart = Three();
        cart.Clear();
        Assert.Empty(cart.Items);
        Assert.Equal(0, cart.total_quantity);
    }
}
