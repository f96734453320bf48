/*
 * Decides whether a turn may end and whether the current hand can still be played. end allows it
 * once two cards were played this turn or the hand is empty. Test counts the placements of hand
 * cards onto the piles' top cards and reports whether there are at least two.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TheGameExtreme.model.gameActions;

namespace TheGameExtreme.model.gameActions.classic
{
    public class TerminerSonTour : GameAction
    {
        public TerminerSonTour(TheGameExtreme.model.piles.Piles ListOrderedStacks) : base(ListOrderedStacks)
        {
        }

        public bool end(List<TheGameExtreme.model.card.Card> CurrentHand, List<TheGameExtreme.model.card.Card> CurrentCardPlayed)
        {
            // An empty hand lets the turn end after fewer than two plays, for example when the
            // last card in hand was just placed.
            if (CurrentHand.Count == 0 || CurrentCardPlayed.Count >= 2)
            {
                return true;
            }
            ErrorMessage = AppRessource.StrCardPlayedLessThanTwo;
            return false;
        }

        /// <summary>
        /// Returns false for an empty hand, which GameMode.TestEndGame treats as the end of the
        /// game.
        /// </summary>
        public bool Test(List<TheGameExtreme.model.card.Card> CurrentHand)
        {
            List<TheGameExtreme.model.card.Card> playableCard = new List<TheGameExtreme.model.card.Card>();
            if (CurrentHand.Count == 0)
            {
                return false;
            }

            tryToFindSoluce(playableCard, CurrentHand);
            return testEndGame(playableCard);
        }

        /// <summary>
        /// Adds a card once for each stack it fits on, so the same card can appear several times;
        /// ascending stacks take a higher card and descending stacks a lower one.
        /// </summary>
        protected void tryToFindSoluce(List<TheGameExtreme.model.card.Card> playableCard, List<TheGameExtreme.model.card.Card> CurrentHand)
        {
            CurrentHand.ForEach((card) =>
            {
                for (int i = 0; i < ListOrderedStacks.Size; i++)
                {
                    if (i < ListOrderedStacks.Size * 0.5)
                    {
                        if (card.Value > ListOrderedStacks.getStack(i).Peek().Value)
                        {
                            playableCard.Add(card);
                        }
                    }
                    else
                    {
                        if (card.Value < ListOrderedStacks.getStack(i).Peek().Value)
                        {
                            playableCard.Add(card);
                        }
                        else if (card.Value.CompareTo(ListOrderedStacks.getStack(i).Peek().Value - 10) == 0)
                        {
                            playableCard.Add(card);
                        }
                    }
                }
            });
        }

        protected bool testEndGame(List<TheGameExtreme.model.card.Card> playableCard)
        {
            // This counts placements, not distinct cards: a single card that fits two stacks gives
            // a count of 2 and so passes.
            if (playableCard.Count < 2)
            {
                return false;
            }
            return true;
        }
    }
}
