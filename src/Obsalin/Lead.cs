/*
 * Element types of the session's lists: collected leads, targets still to visit, and log entries.
 */
namespace Obsalin
{
    public class Lead { }

    public class LeadTarget { }

    public class Log { }
}
