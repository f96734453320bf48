using System;
using System.Collections.Generic;
using TheGameExtreme.model.card;

namespace TheGameExtreme.model.piles
{
    /// <summary>
    /// The classic game's 4 stacks: the lower half rise from 1, the upper half fall from 100.
    /// </summary>
    public class Piles
    {
        protected List<Stack<Card>> stacks = new List<Stack<Card>>();
        public int Size { get; protected set; }

        public Piles()
        {
            Size = 4;
            for (int i = 0; i < Size; i++)
            {
                Stack<Card> stack = new Stack<Card>();
                stack.Push(new Card(i < Size * 0.5 ? 1 : 100));
                stacks.Add(stack);
            }
        }

        public Stack<Card> getStack(int index)
        {
            return stacks[index];
        }
    }
}
