namespace Garvovex.Burn.Common.Entities
{
    public class DestinationEntity
    {
        public string Destination { get; set; }
    }
}
