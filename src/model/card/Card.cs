using System;

namespace TheGameExtreme.model.card
{
    /// <summary>
    /// One card of the game; its Value is a decimal, as the rules compare it with a decimal.
    /// </summary>
    public class Card
    {
        public decimal Value { get; set; }

        public Card(decimal value)
        {
            Value = value;
        }
    }
}
