using System;
using System.Collections.Generic;
using System.Linq;
using TheGameExtreme.model;
using TheGameExtreme.model.card;
using TheGameExtreme.model.deck;
using TheGameExtreme.model.gameActions.classic;
using TheGameExtreme.model.piles;

// A turn of the classic game for two players, through GameMode as the app's game page uses it.
Piles piles = new Piles();
GameMode game = new GameMode(piles, new Deck());
List<Player> players = new List<Player> { new Player(), new Player() };
game.load(players.Count, players);

Player player = players[0];
List<Card> hand = player.getCardList();
List<Card> played = new List<Card>();
Console.WriteLine("Hand: " + string.Join(" ", hand.Select(card => card.Value)));

// Stack 2 falls from 100: the highest card fits, then the lowest below it; any card left is
// higher than that top, so the third play is refused.
Play(hand[hand.Count - 1].Value);
Play(hand[0].Value);
Play(hand[hand.Count - 1].Value);

game.endTurn(hand, played, player);
Console.WriteLine("Hand after the turn: " + string.Join(" ", hand.Select(card => card.Value)));
Console.WriteLine("Score: " + game.getScore());

void Play(decimal value)
{
    if (game.playCard(value, hand, 2, player, played))
    {
        Console.WriteLine($"Played {value} on stack 2");
    }
    else
    {
        Console.WriteLine($"Refused {value}: {game.Message}");
    }
}
