using System;
using System.Collections.Generic;
using TheGameExtreme.model.card;

namespace TheGameExtreme.model.deck
{
    /// <summary>
    /// The draw pile: a new deck holds one card of each value from 2 to 99.
    /// </summary>
    public class Deck
    {
        protected List<Card> deck = new List<Card>();

        public Deck()
        {
            for (int value = 2; value <= 99; value++)
            {
                deck.Add(new Card(value));
            }
        }

        public int size()
        {
            return deck.Count;
        }

        public Card getCard(int index)
        {
            return deck[index];
        }

        public void removeAt(int index)
        {
            deck.RemoveAt(index);
        }
    }
}
