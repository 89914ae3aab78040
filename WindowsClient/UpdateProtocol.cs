/*
 * Checks signed release metadata and the downloaded installer. Parse verifies an RSA SHA-256
 * signature over the Base64 payload of a JSON envelope before reading that payload into an
 * UpdateRelease, whose version, checksum, size and URL must match fixed forms. VerifyFile later
 * compares a stream with that release's length and SHA-256. Request and ReadLimited provide
 * fetches without proxy, redirects or cache, and a capped strict UTF-8 read.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

namespace TorneLix.WindowsClient
{
 sealed class UpdateRelease {internal string Version,Url,Hash,Envelope;internal string[] Ru,En,Localized;internal long Bytes;internal int Code;}
 static class UpdateProtocol
 {
  internal const string ManifestUrl="https://downloads.example/static/downloads/jalmelio-windows/latest.json";
  /// <summary>
  /// Takes the digits after the last dot: "0.2.0-beta.20" gives 20, the same scale as
  /// UpdateRelease.Code.
  /// </summary>
  internal static int CurrentCode{get{string v="0.2.0-beta.20";return int.Parse(v.Substring(v.LastIndexOf('.')+1),CultureInfo.InvariantCulture);}}
  internal static HttpWebRequest Request(string url)
  {
   HttpWebRequest request=(HttpWebRequest)WebRequest.Create(url);request.Proxy=null;request.AllowAutoRedirect=false;request.Timeout=15000;request.ReadWriteTimeout=15000;
   request.CachePolicy=new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);return request;
  }
  internal static string ReadLimited(Stream input,int limit)
  {
   // Throws as soon as the total would pass limit; the strict decoder throws on invalid UTF-8
   // rather than substituting characters.
   using(MemoryStream memory=new MemoryStream()){byte[] buffer=new byte[4096];int count;while((count=input.Read(buffer,0,buffer.Length))>0){if(memory.Length+count>limit)throw new IOException("Update metadata too large");memory.Write(buffer,0,count);}return new UTF8Encoding(false,true).GetString(memory.ToArray());}
  }
  static System.Collections.Generic.Dictionary<string,object> Json(string text)
  {
   // Limits text to 131072 characters and nesting to 12 levels, and requires a JSON object at the
   // top.
   if(text.Length>131072)throw new IOException("Invalid update metadata");
   JavaScriptSerializer serializer=new JavaScriptSerializer{MaxJsonLength=131072,RecursionLimit=12};
   System.Collections.Generic.Dictionary<string,object> result=serializer.DeserializeObject(text) as System.Collections.Generic.Dictionary<string,object>;
   if(result==null)throw new IOException("Invalid update metadata");return result;
  }
  static string Str(System.Collections.Generic.Dictionary<string,object> d,string key){object value;if(!d.TryGetValue(key,out value)||!(value is string))throw new IOException("Missing update field");return (string)value;}
  static string[] Notes(System.Collections.Generic.Dictionary<string,object> d,string key)
  {
   // Notes must be an array of at most 10 strings, each at most 600 characters.
   object value; if(!d.TryGetValue(key,out value))throw new IOException("Missing release notes");object[] items=value as object[];if(items==null||items.Length>10)throw new IOException("Invalid release notes");
   System.Collections.Generic.List<string> notes=new System.Collections.Generic.List<string>();foreach(object item in items){string text=item as string;if(text==null||text.Length>600)throw new IOException("Invalid release notes");notes.Add(text);}return notes.ToArray();
  }
  internal static UpdateRelease Parse(string envelope)
  {
   return ParseWithKey(envelope,"<RSAKeyValue><Modulus>u79NzpjnKUonGGiseB3LrLcB2GIOXtTuafVmLExRezW9YuY2m6/Lm6GpDv2h0Y1FriW/pX0mStSBAb5LaMaHhC7XJ36iy5eo3DWchZfIG/zeshNXVpxkRa4Mb9szzobz1R08Xpgwh0Ip1QVkwpcblqz+gJ1q+1XBYIgjtmk4zdNG0vMBxmRKRwayJm93xNENUKJYjezyci6PiAVeBfh+k/7Z9TC755R1mMB563b8aKT9Yzacx984omvpLGLPjWFVFthS3FGInE5WGGb79SIlyoyFHRdvlKzhFAn2LMOE273F8L6XNGsyXeALr4IOd13CgxSwGthBIQkspN5g6PIhP8cXTVYzwaFAD3dc3uSVQO8dDBjWV0iRUHSZoSp48dmj8TaInQaOTxouM6dQZ9BkTtsYy9moIxX/UIMJ/UrAzQmMt6wTc8thUIYijjWGlIocLnuTSzLik0g0GPh+fx7LMMSeaJ45OUmUrwEjQZzb2TqaLG3lsJS307iD30d3kvel</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>");
  }
  static UpdateRelease ParseWithKey(string envelope,string publicKey)
  {
   System.Collections.Generic.Dictionary<string,object> wrapper=Json(envelope);
   byte[] payload=Convert.FromBase64String(Str(wrapper,"payload")),signature=Convert.FromBase64String(Str(wrapper,"signature"));
   // These size checks run before the RSA work: the payload may be at most 32768 bytes and the
   // signature exactly 384.
   if(payload.Length>32768||signature.Length!=384)throw new IOException("Invalid update signature");
   using(RSACryptoServiceProvider rsa=new RSACryptoServiceProvider())
   {
    rsa.PersistKeyInCsp=false;
    rsa.FromXmlString(publicKey);
    // No payload field is read until this check passes.
    if(!rsa.VerifyData(payload,CryptoConfig.MapNameToOID("SHA256"),signature))throw new CryptographicException("Update signature mismatch");
   }
   System.Collections.Generic.Dictionary<string,object> d=Json(new UTF8Encoding(false,true).GetString(payload));
   UpdateRelease release=new UpdateRelease{Version=Str(d,"version"),Url=Str(d,"url"),Hash=Str(d,"sha256"),Envelope=envelope,Ru=Notes(d,"changes_ru"),En=Notes(d,"changes_en")};
   release.Localized=d.ContainsKey("changes_"+I18n.Language)?Notes(d,"changes_"+I18n.Language):(I18n.Language=="ru"?release.Ru:release.En);
   // Allows 1 to 6 digits with no leading zero, so Code always fits an int: "0.2.0-beta.21" gives
   // 21.
   if(!Regex.IsMatch(release.Version,@"\A0\.2\.0-beta\.[1-9][0-9]{0,5}\z"))throw new IOException("Invalid update version");
   release.Code=int.Parse(release.Version.Substring(release.Version.LastIndexOf('.')+1),CultureInfo.InvariantCulture);
   if(!Regex.IsMatch(release.Hash,@"\A[0-9a-f]{64}\z"))throw new IOException("Invalid update checksum");
   // A fractional or string size is rejected, and the range allows 1024 to 157286400 bytes (150
   // MiB).
   object bytes;if(!d.TryGetValue("bytes",out bytes)||!(bytes is int)&&!(bytes is long))throw new IOException("Invalid update size");release.Bytes=Convert.ToInt64(bytes,CultureInfo.InvariantCulture);
   if(release.Bytes<1024||release.Bytes>157286400)throw new IOException("Invalid update size");
   string expectedUrl="https://downloads.example/static/downloads/jalmelio-windows/"+release.Version+"/TORNELIX-Windows-"+release.Version+"-Setup.exe";
   // The URL must equal the one built from the version, so a signed payload names only that
   // version's installer.
   if(release.Url!=expectedUrl)throw new IOException("Invalid update address");
   return release;
  }
  internal static void VerifyFile(Stream file,UpdateRelease release)
  {
   if(file.Length!=release.Bytes)throw new IOException("Incomplete update");
   // Lowercase hex without dashes matches the form enforced on Hash. The stream is rewound
   // afterwards for the caller.
   file.Position=0;using(SHA256 sha=SHA256.Create()){string hash=BitConverter.ToString(sha.ComputeHash(file)).Replace("-","").ToLowerInvariant();if(hash!=release.Hash)throw new CryptographicException("Update checksum mismatch");}
   file.Position=0;
  }
 }
}
