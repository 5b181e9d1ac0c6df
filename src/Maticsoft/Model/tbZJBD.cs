/*
 * Holds one post change: person ID, the date as text such as "2007-3", the new post, the two flags
 * and a reason. The flags are plain bools, so rows built without them, as in the demo, carry
 * false.
 */
using System;
namespace Maticsoft.Model
{
	/// <summary>
	/// tbZJBD:实体类(职级变动)
	/// </summary>
	[Serializable]
	public class tbZJBD
	{
		public tbZJBD()
		{}
		#region Model
		private int? _fryid;
		private string _frzdate;
		private string _fzj;
		private bool _fsfld;
		private bool _fsfjh;
		private string _freason;
		public int? fRYID
		{
			set{ _fryid=value;}
			get{return _fryid;}
		}
		public string fRZDate
		{
			set{ _frzdate=value;}
			get{return _frzdate;}
		}
		public string fZJ
		{
			set{ _fzj=value;}
			get{return _fzj;}
		}
		public bool fSFLD
		{
			set{ _fsfld=value;}
			get{return _fsfld;}
		}
		public bool fSFJH
		{
			set{ _fsfjh=value;}
			get{return _fsfjh;}
		}
		public string fReason
		{
			set{ _freason=value;}
			get{return _freason;}
		}
		#endregion Model

	}
}
