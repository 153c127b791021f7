/*
 * One event configured on a recorder, offered for selection by its EventId; the parameterless
 * constructor lets it be created empty and filled through its setters.
 */
namespace GeutebruckPlugin
{
    public class SystemEventData
    {
        public SystemEventData(long eventId, string name, string description)
        {
            EventId = eventId;
            Name = name;
            Description = description;
        }

        public SystemEventData()
        {
            
        }

        public long EventId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
