/*
 * Plain holder of one string, Good, and two longs, without behavior.
 */
namespace TorneLix.WindowsClient;

sealed class NetworkDoorRecord
{
    internal long GoodAt;
    internal long FirstFailedAt;
    internal string Good = "";
}
