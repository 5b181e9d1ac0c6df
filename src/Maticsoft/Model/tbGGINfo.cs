/*
 * Holds one person's base record. It has the name, the identity, the current post fRXZJ with its
 * year, add, sub and year-count fields, and the lower post fRDZJ with a matching set. Then come
 * fCGYear and fCGMonth, the start date fQXSJ, flags, year counts, education, and three numbered
 * result and pay pairs, followed by fTGJG, fTGType and fTGGZ. Nullable numbers and the date stay
 * null until set. The four bool fields cannot be null and start as false. The class has no logic;
 * each property reads or writes its own backing field.
 */
using System;
namespace Maticsoft.Model
{
	/// <summary>
	/// tbGGINfo:实体类(工改基本信息)
	/// </summary>
	[Serializable]
	public class tbGGINfo
	{
		public tbGGINfo()
		{}
		#region Model
		private int? _fryid;
		private int? _fviewid;
		private string _fname;
		private string _frysf;
		private string _frxzj;
		private int? _frxzyear;
		private int? _frxzjadd;
		private int? _frxzjsub;
		private int? _frxznx;
		/// <summary>
		/// fRDZJ and its year, add, sub and count fields mirror the fRXZJ group above, for the
		/// lower post.
		/// </summary>
		private string _frdzj;
		private int? _frdjjyear;
		private int? _frdzjadd;
		private int? _frdzjsub;
		private int? _frdznx;
		private int? _fcgyear;
		private int? _fcgmonth;
		private DateTime? _fqxsj;
		/// <summary>
		/// fHaveSYQ, fIsTG, fSFLD and fSFJH are plain bools, so an unset value reads as false, not
		/// null.
		/// </summary>
		private bool _fhavesyq;
		private bool _fistg;
		private int? _fbcznx;
		private int? _fdzxxnx;
		private int? _ftgnx;
		private string _fwhcd;
		private bool _fsfld;
		private bool _fsfjh;
		/// <summary>
		/// Three numbered pairs, each a text result with an int pay; the demo leaves all three null
		/// and sets only fTGJG and fTGGZ.
		/// </summary>
		private string _ftgjg1;
		private int? _ftgjg1gz;
		private string _ftgjg2;
		private int? _ftgjg2gz;
		private string _ftgjg3;
		private int? _ftgjg3gz;
		/// <summary>
		/// The demo stores "18.7" here, which matches fJB 18 and fDC 7 of its first result row, and
		/// 1280 in fTGGZ.
		/// </summary>
		private string _ftgjg;
		private string _ftgtype;
		private int? _ftggz;
		public int? fRYID
		{
			set{ _fryid=value;}
			get{return _fryid;}
		}
		public int? fViewID
		{
			set{ _fviewid=value;}
			get{return _fviewid;}
		}
		public string fName
		{
			set{ _fname=value;}
			get{return _fname;}
		}
		public string fRYSF
		{
			set{ _frysf=value;}
			get{return _frysf;}
		}
		public string fRXZJ
		{
			set{ _frxzj=value;}
			get{return _frxzj;}
		}
		public int? fRXZYear
		{
			set{ _frxzyear=value;}
			get{return _frxzyear;}
		}
		public int? fRXZJAdd
		{
			set{ _frxzjadd=value;}
			get{return _frxzjadd;}
		}
		public int? fRXZJSub
		{
			set{ _frxzjsub=value;}
			get{return _frxzjsub;}
		}
		public int? fRXZNX
		{
			set{ _frxznx=value;}
			get{return _frxznx;}
		}
		public string fRDZJ
		{
			set{ _frdzj=value;}
			get{return _frdzj;}
		}
		public int? fRDJJYear
		{
			set{ _frdjjyear=value;}
			get{return _frdjjyear;}
		}
		public int? fRDZJAdd
		{
			set{ _frdzjadd=value;}
			get{return _frdzjadd;}
		}
		public int? fRDZJSub
		{
			set{ _frdzjsub=value;}
			get{return _frdzjsub;}
		}
		public int? fRDZNX
		{
			set{ _frdznx=value;}
			get{return _frdznx;}
		}
		public int? fCGYear
		{
			set{ _fcgyear=value;}
			get{return _fcgyear;}
		}
		public int? fCGMonth
		{
			set{ _fcgmonth=value;}
			get{return _fcgmonth;}
		}
		public DateTime? fQXSJ
		{
			set{ _fqxsj=value;}
			get{return _fqxsj;}
		}
		public bool fHaveSYQ
		{
			set{ _fhavesyq=value;}
			get{return _fhavesyq;}
		}
		public bool fIsTG
		{
			set{ _fistg=value;}
			get{return _fistg;}
		}
		public int? fBCZNX
		{
			set{ _fbcznx=value;}
			get{return _fbcznx;}
		}
		public int? fDZXXNX
		{
			set{ _fdzxxnx=value;}
			get{return _fdzxxnx;}
		}
		public int? fTGNX
		{
			set{ _ftgnx=value;}
			get{return _ftgnx;}
		}
		public string fWHCD
		{
			set{ _fwhcd=value;}
			get{return _fwhcd;}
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
		public string fTGJG1
		{
			set{ _ftgjg1=value;}
			get{return _ftgjg1;}
		}
		public int? fTGJG1GZ
		{
			set{ _ftgjg1gz=value;}
			get{return _ftgjg1gz;}
		}
		public string fTGJG2
		{
			set{ _ftgjg2=value;}
			get{return _ftgjg2;}
		}
		public int? fTGJG2GZ
		{
			set{ _ftgjg2gz=value;}
			get{return _ftgjg2gz;}
		}
		public string fTGJG3
		{
			set{ _ftgjg3=value;}
			get{return _ftgjg3;}
		}
		public int? fTGJG3GZ
		{
			set{ _ftgjg3gz=value;}
			get{return _ftgjg3gz;}
		}
		public string fTGJG
		{
			set{ _ftgjg=value;}
			get{return _ftgjg;}
		}
		public string fTGType
		{
			set{ _ftgtype=value;}
			get{return _ftgtype;}
		}
		public int? fTGGZ
		{
			set{ _ftggz=value;}
			get{return _ftggz;}
		}
		#endregion Model

	}
}
