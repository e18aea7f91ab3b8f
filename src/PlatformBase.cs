namespace Game_Platform
{
	/// <summary>
	/// Base of the channel adapters: the game makes its platform calls through this type, and each
	/// adapter forwards them to its channel's SDK. The virtual members are the ones that only some
	/// channels need.
	/// </summary>
	public abstract class PlatformBase
	{
		public abstract void Init ();

		public abstract void Login ();

		public abstract void Logout ();

		public abstract void ShowUserCenter (int serverId, string roleId);

		public abstract void Pay (params object[] paramList);

		public abstract void SubmitUserConfig (params object[] paramList);

		public abstract void DownloadGame (params object[] paramList);

		public abstract string GetPackageName ();

		public abstract string GetBundleID ();

		public abstract void WechatInit ();

		public virtual bool IsPaying (string productId)
		{
			return false;
		}

		public virtual string GetPhoneIDFA ()
		{
			return string.Empty;
		}

		public virtual bool IsShowAccount ()
		{
			return true;
		}

		public virtual bool IsGooglePlay ()
		{
			return false;
		}

		public virtual string GetXCProjmods ()
		{
			return string.Empty;
		}

		public virtual void XGInit (string uid)
		{
		}

		public virtual void DataTrackInit ()
		{
		}

		public virtual void DataTrackStop ()
		{
		}

		public virtual void DataTrackRegist (string roleId, string serverId)
		{
		}

		public virtual void DataTrackLogin (string roleId, string serverId, int level)
		{
		}

		public virtual void DataTrackPayStart (string transactionId, string paymentType, string currencyType, float currencyAmount)
		{
		}

		public virtual void DataTrackPaySuccess (string transactionId, string paymentType, string currencyType, float currencyAmount)
		{
		}

		public string GetWXAppID ()
		{
			return Setting.WX_APPID;
		}
	}
}
