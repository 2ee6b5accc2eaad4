/*
 * Command sent to views, identified only by its ViewCommandType.
 */
using System;

namespace qualelia.Client.View
{
    public interface IViewCommand
    {
        ViewCommandType Type
        {
            get;
        }
    }
}
