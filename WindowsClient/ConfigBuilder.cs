using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace TorneLix.WindowsClient {
    internal static class ConfigBuilder {
        /// <summary>
        /// Turns the server's config text and the access into one EngineConfig. When the server
        /// offers entry doors, the rotation picks one and the peer is pointed at it, so a door
        /// switch is a rebuild. port and secret served the local engine controller of earlier
        /// builds; the native service takes neither.
        /// </summary>
        internal static EngineConfig Build(string boot, AccessInfo access, int port, string secret) {
            if (access == null || access.Policy == null) throw new ApiFailure("access_not_ready", "Доступ пока не готов к подключению.");
            Dictionary<string, object> root = JsonData.Map(JsonData.Parse(boot, 3145728));
            Guid accessId = JsonData.Id(JsonData.Get(root, "access_id"));
            if (accessId != access.Id) throw new ApiFailure("profile_mismatch", "Сервер вернул профиль другого подключения.");
            long generation;
            try { generation = JsonData.Number(JsonData.Get(root, "generation"), 1, int.MaxValue); }
            catch (ApiFailure) { throw new ApiFailure("invalid_profile", "Некорректный номер профиля."); }
            IList proxies = JsonData.List(JsonData.Get(root, "proxies"));
            if (proxies.Count != 1) throw new ApiFailure("invalid_profile", "Ожидается один личный VPN-профиль.");
            Dictionary<string, object> peer = JsonData.Map(proxies[0]);
            string statusUrl = JsonData.Text(root, "status_url", 2000);
            // The status address is polled for the whole session, so it must be on the API origin.
            HttpApiTransport.ValidateOrigin(statusUrl);
            EngineConfig config = new EngineConfig {
                AccessId = accessId, Generation = generation, StatusUrl = statusUrl,
                SourcePolicy = NativeRoutingPolicy.Snapshot(access.Policy),
                VpnServer = Ipv4(JsonData.Text(peer, "server", 32)), ClientAddress = Ipv4(JsonData.Text(peer, "ip", 32))
            };
            object offered;
            if (root.TryGetValue("doors", out offered) && offered != null) {
                List<KeyValuePair<string, string>[]> rows = new List<KeyValuePair<string, string>[]>();
                foreach (object item in JsonData.List(offered)) {
                    Dictionary<string, object> row = item as Dictionary<string, object>;
                    List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
                    if (row != null) foreach (KeyValuePair<string, object> field in row) if (field.Value is string) fields.Add(new KeyValuePair<string, string>(field.Key, (string)field.Value));
                    rows.Add(fields.ToArray());
                }
                EntryDoor door = EntryDoors.Doors.Choose(EntryDoors.PreferExit(EntryDoors.Parse(rows)), EntryDoors.NowMs);
                if (door != null) { peer["server"] = door.Host; peer["port"] = door.Port; config.VpnServer = door.Host; config.DoorsActive = true; }
            }
            config.Json = JsonData.Serialize(root);
            return config;
        }

        /// <summary>
        /// Alternating keys and values. Always a new dictionary, since callers add to it.
        /// </summary>
        internal static Dictionary<string, object> Obj(params object[] keyValues) {
            if (keyValues.Length % 2 != 0) throw new ArgumentException("Keys and values must pair up");
            Dictionary<string, object> result = new Dictionary<string, object>();
            for (int i = 0; i < keyValues.Length; i += 2) result[(string)keyValues[i]] = keyValues[i + 1];
            return result;
        }

        /// <summary>
        /// Only the canonical dotted form passes, so the engine's comparisons with == hold: no
        /// leading zeros, signs or spaces.
        /// </summary>
        internal static string Ipv4(string text) {
            string[] parts = (text ?? "").Split('.');
            byte octet;
            if (parts.Length != 4) throw new ApiFailure("invalid_profile", "Некорректный адрес VPN-профиля.");
            foreach (string part in parts)
                if (!byte.TryParse(part, NumberStyles.None, CultureInfo.InvariantCulture, out octet) || part != octet.ToString(CultureInfo.InvariantCulture))
                    throw new ApiFailure("invalid_profile", "Некорректный адрес VPN-профиля.");
            return text;
        }
    }
}
