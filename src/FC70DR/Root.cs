/*
 * Plain data holder pairing a numeric code with message and result text.
 */
namespace FC70DR
{
    class Root
    {
        public int Code { get; set; }
        public string Msg { get; set; }
        public string Result { get; set; }
    }
}
