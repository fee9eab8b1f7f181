namespace Garvovex.Burn.Common.Sense.Constants
{
    public static class DatabaseNameConstants
    {
        public const string QSR = "QSR";
        public const string QSMQ = "QSMQ";
        public const string SENSE_SERVICES = "SenseServices";
        public const string LICENSES = "Licenses";
        public const string QLOGS = "QLogs";
        public const string QLOGS_READER_USERNAME = "qlogs_reader";
        public const string QLOGS_WRITER_USERNAME = "qlogs_writer";
    }
}
