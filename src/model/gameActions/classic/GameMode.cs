/*
 * Runs a classic game. load registers the draw, play and end-turn actions in a fixed order, sets
 * the hand size from the player count and deals each player a sorted hand from the deck. pioche,
 * playCard and endTurn reach those actions by list index, so load must run before them, and they
 * reset Message before each call and copy an action's error text into it on refusal. A successful
 * endTurn refills the hand, clears the cards played this turn and raises PlayerChanged.
 * TestEndGame raises EndGame when the hand has too few playable placements, and stores that
 * outcome in the flag that endTurn returns.
 */
using System;
using System.Collections.Generic;
using TheGameExtreme.model.@event;
using TheGameExtreme.model.gameActions;

namespace TheGameExtreme.model.gameActions.classic
{
    public class GameMode
    {
        /// <summary>
        /// Filled by load in a fixed order (index 0 draw, 1 play, 2 end turn); the public methods
        /// cast by these indexes, so the order must not change.
        /// </summary>
        protected List<GameAction> gameActions;
        public TheGameExtreme.model.piles.Piles Piles { get; protected set; }
        protected TheGameExtreme.model.deck.Deck deck;
        protected int nbMaxCard;
        /// <summary>
        /// Set only by TestEndGame and returned by a successful endTurn, so endTurn reports the
        /// result of the latest test rather than testing itself.
        /// </summary>
        protected bool end;
        public int NbCardAtBeginOfTurn { get; set; }
        public String Message { get; set; }

        public event EventHandler<EventArgs> EndGame;

        public event EventHandler<PlayerChangedEventArgs> PlayerChanged;

        protected internal void OnEndGame(EventArgs args)
        {
            this.EndGame?.Invoke(this, args);
        }

        protected internal void OnPlayerChanged(PlayerChangedEventArgs args)
        {
            this.PlayerChanged?.Invoke(this, args);
        }

        public GameMode(TheGameExtreme.model.piles.Piles piles, TheGameExtreme.model.deck.Deck deck)
        {
            gameActions = new List<GameAction>();
            Piles = piles;
            this.deck = deck;
        }

        public void load(int nbPlayer, List<Player> players)
        {
            this.gameActions.Add(new Piocher(Piles));
            this.gameActions.Add(new JouerUneCarte(Piles));
            this.gameActions.Add(new TerminerSonTour(Piles));
            defineNbMaxCard(nbPlayer);
            distribueCard(players);
        }

        /// <summary>
        /// Hand size by player count: 1 player gets 8 cards, 2 get 7, and any other count,
        /// including 0 or a negative one, gets 6.
        /// </summary>
        protected void defineNbMaxCard(int nbPlayer)
        {
            switch (nbPlayer)
            {
                case 1:
                    nbMaxCard = 8;
                    NbCardAtBeginOfTurn = 8;
                    break;
                case 2:
                    nbMaxCard = 7;
                    NbCardAtBeginOfTurn = 7;
                    break;
                default:
                    nbMaxCard = 6;
                    NbCardAtBeginOfTurn = 6;
                    break;
            }
        }

        /// <summary>
        /// In-place quicksort by ascending Value over the inclusive range start to end, with the
        /// last element as pivot. Example: 5,2,9,3 with pivot 3 moves 2 to the front, then puts 3
        /// at index 1, giving 2,3,9,5; the right part 9,5 is then sorted to 5,9. An empty list
        /// gives end = -1 and returns at once.
        /// </summary>
        protected void quickSort(List<TheGameExtreme.model.card.Card> ar, int start, int end)
        {
            if (start < end)
            {
                TheGameExtreme.model.card.Card val = ar[end];
                int i = start;
                TheGameExtreme.model.card.Card aux;
                for (int j = start; j < end; j++)
                {
                    if (ar[j].Value.CompareTo(val.Value) < 0)
                    {
                        aux = ar[i];
                        ar[i] = ar[j];
                        ar[j] = aux;
                        i++;
                    }
                }
                ar[end] = ar[i];
                ar[i] = val;

                quickSort(ar, start, i - 1);
                quickSort(ar, i + 1, end);
            }
        }

        /// <summary>
        /// Deals nbMaxCard random cards to each player in turn, so defineNbMaxCard must run first,
        /// then sorts the list returned by getCardList in place.
        /// </summary>
        protected void distribueCard(List<Player> players)
        {
            // One generator for the whole deal, as generators made within one tick can share a seed.
            Random rnd = new Random();
            players.ForEach((player) =>
            {
                for (int i = 0; i < nbMaxCard; i++)
                {
                    // The upper bound of Next is exclusive, so id runs from 0 to size - 1.
                    int id = rnd.Next(0, deck.size());
                    player.pioche(deck.getCard(id));
                    deck.removeAt(id);
                }
                List<TheGameExtreme.model.card.Card> cardList = player.getCardList();
                quickSort(cardList, 0, cardList.Count - 1);
            });
        }

        public void pioche(List<TheGameExtreme.model.card.Card> currentHand, Player player)
        {
            Message = null;
            ((Piocher)this.gameActions[0]).pioche(currentHand, deck, player, nbMaxCard);
            quickSort(currentHand, 0, currentHand.Count - 1);
        }

        /// <summary>
        /// Returns true when the play action accepted the card; on false, Message holds the
        /// action's reason, such as the card not being in the hand or the stack refusing it.
        /// </summary>
        public bool playCard(decimal valueCard, List<TheGameExtreme.model.card.Card> currentHand, int orderedStackSelected, Player player, List<TheGameExtreme.model.card.Card> CurrentCardPlayed)
        {
            Message = null;
            if (((JouerUneCarte) this.gameActions[1]).play(valueCard, currentHand, orderedStackSelected, player, CurrentCardPlayed))
            {
                return true;
            }
            else
            {
                Message = ((JouerUneCarte)this.gameActions[1]).ErrorMessage;
                return false;
            }
        }

        /// <summary>
        /// On success the returned value is the end flag from the last TestEndGame call, not a
        /// fresh test. A refused end also returns false, with the reason in Message, so the return
        /// value alone cannot tell a refusal from a game that goes on.
        /// </summary>
        public bool endTurn(List<TheGameExtreme.model.card.Card> currentHand, List<TheGameExtreme.model.card.Card> CurrentCardPlayed, Player player)
        {
            Message = null;
            if (((TerminerSonTour)this.gameActions[2]).end(currentHand, CurrentCardPlayed))
            {
                pioche(currentHand, player);
                CurrentCardPlayed.Clear();
                OnPlayerChanged(null);
                return end;
            }
            else
            {
                Message = ((TerminerSonTour)this.gameActions[2]).ErrorMessage;
                return false;
            }
        }

        /// <summary>
        /// An empty hand also counts as ended here, since Test returns false for it.
        /// </summary>
        public void TestEndGame(List<TheGameExtreme.model.card.Card> currentHand)
        {
            if (((TerminerSonTour)this.gameActions[2]).Test(currentHand))
            {
                end = false;
                return;
            }
            OnEndGame(new EventArgs());
            end = true;
        }

        public String getScore()
        {
            // The score is the number of cards still in the deck, returned as text.
            return deck.size().ToString();
        }
    }
}
