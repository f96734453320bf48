/*
 * Plays one card from the hand onto a chosen stack. The first half of the piles ascend and the
 * rest descend, and a card is accepted only if it is strictly higher, or strictly lower, than that
 * stack's top. On success the card is pushed, added to the turn's played list, passed to the
 * player and removed from the hand; on failure ErrorMessage names the reason.
 */
using System;
using System.Collections.Generic;
using TheGameExtreme.model.gameActions;

namespace TheGameExtreme.model.gameActions.classic
{
    public class JouerUneCarte : GameAction
    {
        /// <summary>
        /// Set to the previous top of the stack on each accepted play and left unchanged when a
        /// play is refused.
        /// </summary>
        public TheGameExtreme.model.card.Card OldCard { get; set; }
        public JouerUneCarte(TheGameExtreme.model.piles.Piles ListOrderedStacks) : base(ListOrderedStacks)
        {
        }

        public bool play(decimal valueCard, List<TheGameExtreme.model.card.Card> CurrentHand, int orderedStackSelected, Player player, List<TheGameExtreme.model.card.Card> CurrentCardPlayed)
        {
            // Only the first card with a matching value is used; returning inside the loop also
            // keeps the Remove call from changing the list while it is enumerated.
            foreach (TheGameExtreme.model.card.Card card in CurrentHand)
            {
                if (valueCard.CompareTo(card.Value) == 0)
                {
                    if (orderedStackSelected < ListOrderedStacks.Size && orderedStackSelected >= 0)
                    {
                        bool ret;
                        // With 4 piles, indexes 0 and 1 are below 2.0 and ascend while 2 and 3
                        // descend; with 3 piles, index 1 is below 1.5, so the ascending half gets
                        // the extra pile.
                        if (orderedStackSelected < ListOrderedStacks.Size * 0.5)
                        {
                            ErrorMessage = null;
                            ret = Rule(card, ListOrderedStacks.getStack(orderedStackSelected), true, player, CurrentCardPlayed);
                        }
                        else
                        {
                            ErrorMessage = null;
                            ret = Rule(card, ListOrderedStacks.getStack(orderedStackSelected), false, player, CurrentCardPlayed);
                        }
                        if (ret)
                        {
                            CurrentHand.Remove(card);
                        }
                        return ret;
                    }
                    else
                    {
                        ErrorMessage = AppRessource.StrCantGetStack;
                        return false;
                    }
                }
            }
            ErrorMessage = AppRessource.StrCardDoesntExist;
            return false;
        }

        protected bool Rule(TheGameExtreme.model.card.Card card, Stack<TheGameExtreme.model.card.Card> stack, bool bottomUp, Player player, List<TheGameExtreme.model.card.Card> CurrentCardPlayed)
        {
            // Peek throws on an empty stack, so every stack must already hold a starting card; a
            // value equal to the top is refused in both directions.
            if ((bottomUp && card.Value.CompareTo(stack.Peek().Value) > 0) || (!bottomUp && card.Value.CompareTo(stack.Peek().Value) < 0))
            {
                OldCard = stack.Peek();
                player.joue(card);
                CurrentCardPlayed.Add(card);
                stack.Push(card);
                return true;
            }
            ErrorMessage = AppRessource.StrWrongStack;
            return false;
        }
    }
}
