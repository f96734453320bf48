/*
 * Checks the classic rules through GameMode against real Piles, Deck and Player objects: dealing,
 * playing on a stack, ending a turn, spotting a blocked hand and scoring. xUnit builds a fresh
 * instance for each test, so every test starts from a newly dealt game. Tests set up a position by
 * pushing tops onto the stacks with Block and by rewriting the hand with GiveHand, then call
 * playCard, TestEndGame and endTurn in that order. A refusal is read from game.Message, which the
 * tests expect to be null after a success.
 */
using System.Collections.Generic;
using System.Linq;
using TheGameExtreme.model;
using TheGameExtreme.model.card;
using TheGameExtreme.model.deck;
using TheGameExtreme.model.gameActions.classic;
using TheGameExtreme.model.piles;
using Xunit;

namespace TheGameExtreme.Tests
{
    public class GameModeTests
    {
        /// <summary>
        /// These objects are shared with game, so the tests inspect and rearrange the very stacks,
        /// deck and hand that GameMode works on.
        /// </summary>
        private readonly Piles piles = new Piles();
        private readonly Deck deck = new Deck();
        private readonly Player player = new Player();
        /// <summary>
        /// playCard appends each accepted card here, and a successful endTurn is expected to empty
        /// it.
        /// </summary>
        private readonly List<Card> played = new List<Card>();
        private readonly GameMode game;

        /// <summary>
        /// The deck's 98 cards less 7 for each of the 2 players leaves 84 in the deck.
        /// </summary>
        public GameModeTests()
        {
            game = new GameMode(piles, deck);
            game.load(2, new List<Player> { player, new Player() });
        }

        /// <summary>
        /// This is the player's live list, so clearing it or adding to it changes the hand that
        /// GameMode sees.
        /// </summary>
        private List<Card> Hand => player.getCardList();

        /// <summary>
        /// Compares the values with their sorted order, so 3 5 9 passes and 5 3 9 fails.
        /// </summary>
        private static void AssertSorted(List<Card> hand)
        {
            Assert.Equal(hand.Select(card => card.Value).OrderBy(value => value), hand.Select(card => card.Value));
        }

        /// <summary>
        /// Pushes values[i] onto stack i, which covers the start tops 1, 1, 100, 100 for as many
        /// stacks as there are values. Stacks 0 and 1 rise and stacks 2 and 3 fall.
        /// </summary>
        private void Block(params decimal[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                piles.getStack(i).Push(new Card(values[i]));
            }
        }

        /// <summary>
        /// Rewrites the contents rather than the list, so the player keeps holding the same object.
        /// </summary>
        private void GiveHand(params decimal[] values)
        {
            Hand.Clear();
            Hand.AddRange(values.Select(value => new Card(value)));
        }

        /// <summary>
        /// Expected hand sizes are 8 for one player, 7 for two and 6 for four. With two players, 98
        /// - 2 * 7 leaves 84 cards in the deck.
        /// </summary>
        [Theory]
        [InlineData(1, 8)]
        [InlineData(2, 7)]
        [InlineData(4, 6)]
        public void LoadDealsSortedHandsOutOfTheDeck(int nbPlayer, int handSize)
        {
            Deck fullDeck = new Deck();
            List<Player> players = Enumerable.Range(0, nbPlayer).Select(_ => new Player()).ToList();
            new GameMode(new Piles(), fullDeck).load(nbPlayer, players);

            List<decimal> dealt = players.SelectMany(p => p.getCardList()).Select(card => card.Value).ToList();
            Assert.All(players, p => Assert.Equal(handSize, p.getCardList().Count));
            Assert.All(players, p => AssertSorted(p.getCardList()));
            Assert.Equal(dealt.Count, dealt.Distinct().Count());
            Assert.All(dealt, value => Assert.InRange(value, 2, 99));
            Assert.Equal(98 - nbPlayer * handSize, fullDeck.size());
        }

        [Fact]
        public void PlayCardPutsTheHandCardOnARisingOrAFallingStack()
        {
            // The hand is sorted after load, so Hand[0] is the lowest card and fits rising stack 0
            // above 1, while the highest fits falling stack 3 below 100.
            Card low = Hand[0];
            Card high = Hand[Hand.Count - 1];

            Assert.True(game.playCard(low.Value, Hand, 0, player, played));
            Assert.True(game.playCard(high.Value, Hand, 3, player, played));

            Assert.Null(game.Message);
            Assert.Same(low, piles.getStack(0).Peek());
            Assert.Same(high, piles.getStack(3).Peek());
            Assert.Equal(new[] { low, high }, played);
            Assert.Equal(5, Hand.Count);
            Assert.DoesNotContain(low, Hand);
        }

        [Fact]
        public void PlayCardRefusesWithItsReasonAndChangesNothing()
        {
            // A 1 is never in a hand, since the deck holds only 2 to 99, and index 4 is past the
            // last of the 4 stacks.
            decimal value = Hand[0].Value;

            Assert.False(game.playCard(1, Hand, 0, player, played));
            Assert.Equal("La carte choisi ne fait pas partie de votre main", game.Message);
            Assert.False(game.playCard(value, Hand, 4, player, played));
            Assert.Equal("La pile selectionner n'existe pas !", game.Message);

            // An equal value is refused on a rising stack, a higher one on a falling stack.
            Block(value, 1, 2);
            Assert.False(game.playCard(value, Hand, 0, player, played));
            Assert.Equal("La carte choisi ne peux pas être ajouté dans cette pile", game.Message);
            Assert.False(game.playCard(value, Hand, 2, player, played));
            Assert.Equal("La carte choisi ne peux pas être ajouté dans cette pile", game.Message);

            // After the refusals the hand still has all 7 cards and nothing has been recorded as
            // played.
            Assert.Equal(7, Hand.Count);
            Assert.Empty(played);
        }

        [Fact]
        public void EndTurnRefillsTheSortedHandAndChangesPlayer()
        {
            bool changed = false;
            game.PlayerChanged += (sender, args) => changed = true;
            // Each call plays the current lowest card, so the second card is higher than the first
            // and also fits rising stack 0.
            game.playCard(Hand[0].Value, Hand, 0, player, played);
            game.playCard(Hand[0].Value, Hand, 0, player, played);

            Assert.False(game.endTurn(Hand, played, player));

            Assert.Null(game.Message);
            Assert.True(changed);
            Assert.Equal(7, Hand.Count);
            AssertSorted(Hand);
            Assert.Empty(played);
            // Refilling the hand from 5 cards to 7 draws 2 of the 84 cards, leaving 82.
            Assert.Equal(82, deck.size());
        }

        [Fact]
        public void EndTurnNeedsTwoPlaysUnlessTheHandIsEmpty()
        {
            game.playCard(Hand[0].Value, Hand, 0, player, played);

            // With cards still in hand, one play is too few, so nothing is drawn and the hand
            // stays at 6.
            Assert.False(game.endTurn(Hand, played, player));
            Assert.Equal("Vous devez posé au minimum 2 cartes par tour", game.Message);
            Assert.Equal(6, Hand.Count);

            // An emptied hand lets endTurn pass without two plays, and the hand is refilled to 7.
            Hand.Clear();
            game.endTurn(Hand, played, player);
            Assert.Null(game.Message);
            Assert.Equal(7, Hand.Count);
        }

        [Fact]
        public void EndTurnDrawsWhatIsLeftWhenTheDeckRunsOut()
        {
            // Leaves a single card, so the 5-card hand can only grow to 6 and the deck ends empty.
            while (deck.size() > 1)
            {
                deck.removeAt(0);
            }
            game.playCard(Hand[0].Value, Hand, 0, player, played);
            game.playCard(Hand[0].Value, Hand, 0, player, played);

            game.endTurn(Hand, played, player);

            Assert.Equal(6, Hand.Count);
            Assert.Equal(0, deck.size());
        }

        [Fact]
        public void TestEndGameEndsTheGameWhenTheHandIsBlocked()
        {
            bool ended = false;
            game.EndGame += (sender, args) => ended = true;
            // Rising stacks stand at 99 and falling stacks at 2, so neither 50 nor 60 fits
            // anywhere.
            Block(99, 99, 2, 2);
            GiveHand(50, 60);

            game.TestEndGame(Hand);
            // Clearing the hand lets endTurn skip the two-play rule, so its true result only
            // reports the ended game.
            Hand.Clear();

            Assert.True(ended);
            Assert.True(game.endTurn(Hand, played, player));
        }

        /// <summary>
        /// Values are doubles because decimal cannot be an attribute argument. Traces: 50 and 60
        /// both fit rising stack 0 over 1, giving two plays; a lone 50 fits all four start stacks;
        /// 12 and 60 fit nothing; over 55 only 60 fits, giving one play; an empty hand gives none.
        /// </summary>
        [Theory]
        [InlineData(false, new double[] { 50, 60 }, new double[] { 1, 99, 2, 2 })]
        [InlineData(false, new double[] { 50 }, new double[] { 1, 1, 100, 100 })]
        [InlineData(true, new double[] { 12, 60 }, new double[] { 99, 99, 2, 2 })]
        [InlineData(true, new double[] { 50, 60 }, new double[] { 55, 99, 2, 2 })]
        [InlineData(true, new double[0], new double[] { 1, 1, 100, 100 })]
        public void TestEndGameNeedsTwoPlaysFromTheHand(bool blocked, double[] hand, double[] tops)
        {
            // One card that fits several stacks counts once a stack; a card exactly 10 above a
            // falling stack's top does not count, as JouerUneCarte refuses it.
            Block(tops.Select(top => (decimal)top).ToArray());
            GiveHand(hand.Select(value => (decimal)value).ToArray());

            game.TestEndGame(Hand);
            Hand.Clear();

            Assert.Equal(blocked, game.endTurn(Hand, played, player));
        }

        [Fact]
        public void ScoreIsTheNumberOfCardsLeftInTheDeck()
        {
            // 98 cards less 2 hands of 7 leaves 84, and getScore returns it as text.
            Assert.Equal("84", game.getScore());
        }
    }
}
