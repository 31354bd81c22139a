/*
 * Decides whether the device is online by fetching the first characters of two probe pages in
 * turn. Only when both come back empty does it fall back to Unity's reachability flag. It stores
 * the answer in the shared static flag, and each request runs synchronously on the calling thread.
 */
using UnityEngine;
using System.Net;
using System.Threading;
using System.IO;


public class CheckInternet : MonoBehaviour
{
	private string stat = string.Empty;

	public static bool is_internet_connect = false;

	/// <summary>
	/// The two sites getInternetConnect probes, in order.
	/// </summary>
	public static string FirstProbeUri = "https://www.google.com";
	public static string SecondProbeUri = "https://www.yandex.ru";

	void Start()
	{

	}


	void Update()
	{

	}

	public static bool IsInternetConnection()
	{
		bool is_connect = false;

		if(Application.internetReachability==NetworkReachability.ReachableViaLocalAreaNetwork || Application.internetReachability==NetworkReachability.ReachableViaCarrierDataNetwork)
		{
			is_connect = true;
		}
		else
		{
		}
		return is_connect;
	}

	/// <summary>
	/// A non-empty result from either probe counts as online, and the second probe is tried only
	/// after the first returns empty.
	/// </summary>
	public static bool getInternetConnect()
	{
		string html = GetHtmlFromUri(FirstProbeUri);
		if (html == string.Empty)
		{
			string html2 = GetHtmlFromUri(SecondProbeUri);
			if (html2 == string.Empty)
			{
				is_internet_connect = IsInternetConnection();



			}
			else
			{
				is_internet_connect = true;

			}
		}
		else
		{
			is_internet_connect = true;
		}
		return is_internet_connect;
	}

	/// <summary>
	/// Any exception, including the one GetResponse throws for most non-2xx replies, ends in an
	/// empty string.
	/// </summary>
	public static string GetHtmlFromUri(string resource)
	{
		string html = string.Empty;
		HttpWebRequest req = (HttpWebRequest)WebRequest.Create(resource);
		req.Timeout = 2000;
		req.ReadWriteTimeout = 2000;
		try
		{
			using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
			{
				// Accepts status 200 through 298, so 299 itself counts as failure.
				bool isSuccess = (int)resp.StatusCode < 299 && (int)resp.StatusCode >= 200;
				if (isSuccess)
				{
					using (StreamReader sr = new StreamReader(resp.GetResponseStream()))
					{
						char[] cs = new char[80];
						// On a 2xx reply the result is always 80 characters, padded with '\0' when
						// fewer arrive, so even an empty body (for example a 204) reads as online.
						sr.Read(cs, 0, cs.Length);
						foreach (char ch in cs)
						{
							html += ch;
						}
					}
				}
			}
		}
		catch
		{
			return string.Empty;
		}
		return html;
	}

}
