using Garvovex.Burn.Common.Enums;

namespace Garvovex.Burn.Common.Entities
{
    /// <summary>
    /// One finding of a prerequisite check. Two findings of the same type, text and exit code
    /// are equal, so that merging the checks' lists with Union shows each once.
    /// </summary>
    public class ValidationMessageEntity
    {
        public MessageTypeEnum MessageType { get; set; }

        public string Message { get; set; }

        public ExitCodes ExitCode { get; set; }

        public ValidationMessageLinkEntity LinkEntity { get; set; }

        public bool LoopKiller { get; set; }

        public override bool Equals(object obj)
        {
            return obj is ValidationMessageEntity other && other.MessageType == MessageType && other.Message == Message && other.ExitCode == ExitCode;
        }

        public override int GetHashCode()
        {
            return ((int)MessageType * 397) ^ (Message ?? string.Empty).GetHashCode() ^ (int)ExitCode;
        }
    }
}
