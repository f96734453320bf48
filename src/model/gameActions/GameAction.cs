/*
 * Base for game actions: holds the piles that moves are checked against and an error message that
 * an action sets when a move fails.
 */
using System;

namespace TheGameExtreme.model.gameActions
{
    public abstract class GameAction
    {
        protected TheGameExtreme.model.piles.Piles ListOrderedStacks { get; set; }
        public String ErrorMessage { get; set; }
        protected GameAction(TheGameExtreme.model.piles.Piles listOrderedStacks)
        {
            ListOrderedStacks = listOrderedStacks;
        }
    }
}
