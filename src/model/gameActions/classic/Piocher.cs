/*
 * Refills a hand from the deck up to nbMaxCard by drawing random cards, and stops early when the
 * deck runs out.
 */
using System;
using System.Collections.Generic;
using TheGameExtreme.model.gameActions;

namespace TheGameExtreme.model.gameActions.classic
{
    public class Piocher : GameAction
    {
        public Piocher(TheGameExtreme.model.piles.Piles ListOrderedStacks) : base(ListOrderedStacks)
        {
        }

        protected bool checkRule()
        {
            return true;
        }

        public void pioche(List<TheGameExtreme.model.card.Card> CurrentHand, TheGameExtreme.model.deck.Deck deck, Player player, int nbMaxCard)
        {
            // Zero or negative when the hand already holds nbMaxCard or more, and then nothing is
            // drawn; for example, a maximum of 6 with 4 in hand draws 2.
            int nbCardToDraw = nbMaxCard - CurrentHand.Count;
            // One generator for the whole draw, as generators made within one tick can share a seed.
            Random rnd = new Random();
            for (int i = 0; i < nbCardToDraw; i++)
            {
                if (deck.size() == 0)
                {
                    return;
                }
                int id = rnd.Next(0, deck.size());
                player.pioche(deck.getCard(id));
                deck.removeAt(id);
            }
        }
    }
}
