// Stand-in for the phone that runs the app: one touch a line on standard input, and the current
// page after the start and after each touch, until the input ends or the app closes.
using System;

PhoneActivity activity = new PhoneActivity();
Console.WriteLine(activity.Describe());
string line;
while ((line = Console.ReadLine()) != null)
{
    if (!activity.Touch(line.Trim()))
    {
        Console.WriteLine("The app closes.");
        break;
    }
    Console.WriteLine(activity.Describe());
}
