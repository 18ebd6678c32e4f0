/*
 * An event entry that holds its own id, a parent event id and its arguments.
 */
using System;

namespace Telbeno.Lmo.Common
{
    public class LmoEvent
    {
        public Guid EventId { get; set; }

        public Guid ParentEventId { get; set; }

        public LmoEventArguments Arguments { get; set; }

    }
}
