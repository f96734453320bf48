using System;
using System.Collections.Generic;
using TheGameExtreme.model.card;

namespace TheGameExtreme.model
{
    public class Player
    {
        protected List<Card> cardList = new List<Card>();

        public void pioche(Card card)
        {
            cardList.Add(card);
        }

        public void joue(Card card)
        {
            cardList.Remove(card);
        }

        /// <summary>
        /// Returns the hand itself, not a copy, so callers sort and play in place.
        /// </summary>
        public List<Card> getCardList()
        {
            return cardList;
        }
    }
}
