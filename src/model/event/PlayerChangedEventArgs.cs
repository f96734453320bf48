/*
 * Event arguments with no members, so they carry no data.
 */
using System;

namespace TheGameExtreme.model.@event
{
    public class PlayerChangedEventArgs : EventArgs
    {
    }
}
