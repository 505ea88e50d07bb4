using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace Core
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp_Spec")]
	public class Emp_Spec : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private double _EMP_NO;
		
		private int _YEAR_;
		
		private int _MAXEZ1;
		
		private int _MAXEZ2;
		
		private int _MAXEZ3;
		
		private int _MAXEZ4;
		
		private int _MAXEZ5;
		
		private int _MAXEZ6;
		
		private int _MAXEZ7;
		
		private int _MAXEZ8;
		
		private int _MAXEZ9;
		
		private int _MAXEZ10;
		
		private int _MAXEZ11;
		
		private int _MAXEZ12;
		
		private int _TASH1;
		
		private int _TASH2;
		
		private int _TASH3;
		
		private int _TASH4;
		
		private int _TASH5;
		
		private int _TASH6;
		
		private int _TASH7;
		
		private int _TASH8;
		
		private int _TASH9;
		
		private int _TASH10;
		
		private int _TASH11;
		
		private int _TASH12;
		
		private int _COUNTER1;
		
		private int _COUNTER2;
		
		private int _COUNTER3;
		
		private int _COUNTER4;
		
		private int _COUNTER5;
		
		private int _COUNTER6;
		
		private int _COUNTER7;
		
		private int _COUNTER8;
		
		private int _COUNTER9;
		
		private int _COUNTER10;
		
		private int _COUNTER11;
		
		private int _COUNTER12;
		
		private int _TIMER1;
		
		private int _TIMER2;
		
		private int _TIMER3;
		
		private int _TIMER4;
		
		private int _TIMER5;
		
		private int _TIMER6;
		
		private int _TIMER7;
		
		private int _TIMER8;
		
		private int _TIMER9;
		
		private int _TIMER10;
		
		private int _TIMER11;
		
		private int _TIMER12;
		
		private int _EzafeKari1;
		
		private int _EzafeKari2;
		
		private int _EzafeKari3;
		
		private int _EzafeKari4;
		
		private int _EzafeKari5;
		
		private int _EzafeKari6;
		
		private int _EzafeKari7;
		
		private int _EzafeKari8;
		
		private int _EzafeKari9;
		
		private int _EzafeKari10;
		
		private int _EzafeKari11;
		
		private int _EzafeKari12;
		
		private string _DesEzafe1;
		
		private string _DesEzafe2;
		
		private string _DesEzafe3;
		
		private string _DesEzafe4;
		
		private string _DesEzafe5;
		
		private string _DesEzafe6;
		
		private string _DesEzafe7;
		
		private string _DesEzafe8;
		
		private string _DesEzafe9;
		
		private string _DesEzafe10;
		
		private string _DesEzafe11;
		
		private string _DesEzafe12;

		public Emp_Spec()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_NO", DbType="Float NOT NULL", IsPrimaryKey=true)]
		public double EMP_NO
		{
			get
			{
				return this._EMP_NO;
			}
			set
			{
				if ((this._EMP_NO != value))
				{
					this.SendPropertyChanging();
					this._EMP_NO = value;
					this.SendPropertyChanged("EMP_NO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YEAR_", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int YEAR_
		{
			get
			{
				return this._YEAR_;
			}
			set
			{
				if ((this._YEAR_ != value))
				{
					this.SendPropertyChanging();
					this._YEAR_ = value;
					this.SendPropertyChanged("YEAR_");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXEZ1", DbType="Int NOT NULL")]
		public int MAXEZ1
		{
			get
			{
				return this._MAXEZ1;
			}
			set
			{
				if ((this._MAXEZ1 != value))
				{
					this.SendPropertyChanging();
					this._MAXEZ1 = value;
					this.SendPropertyChanged("MAXEZ1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXEZ2", DbType="Int NOT NULL")]
		public int MAXEZ2
		{
			get
			{
				return this._MAXEZ2;
			}
			set
			{
				if ((this._MAXEZ2 != value))
				{
					this.SendPropertyChanging();
					this._MAXEZ2 = value;
					this.SendPropertyChanged("MAXEZ2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXEZ3", DbType="Int NOT NULL")]
		public int MAXEZ3
		{
			get
			{
				return this._MAXEZ3;
			}
			set
			{
				if ((this._MAXEZ3 != value))
				{
					this.SendPropertyChanging();
					this._MAXEZ3 = value;
					this.SendPropertyChanged("MAXEZ3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXEZ4", DbType="Int NOT NULL")]
		public int MAXEZ4
		{
			get
			{
				return this._MAXEZ4;
			}
			set
			{
				if ((this._MAXEZ4 != value))
				{
					this.SendPropertyChanging();
					this._MAXEZ4 = value;
					this.SendPropertyChanged("MAXEZ4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXEZ5", DbType="Int NOT NULL")]
		public int MAXEZ5
		{
			get
			{
				return this._MAXEZ5;
			}
			set
			{
				if ((this._MAXEZ5 != value))
				{
					this.SendPropertyChanging();
					this._MAXEZ5 = value;
					this.SendPropertyChanged("MAXEZ5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXEZ6", DbType="Int NOT NULL")]
		public int MAXEZ6
		{
			get
			{
				return this._MAXEZ6;
			}
			set
			{
				if ((this._MAXEZ6 != value))
				{
					this.SendPropertyChanging();
					this._MAXEZ6 = value;
					this.SendPropertyChanged("MAXEZ6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXEZ7", DbType="Int NOT NULL")]
		public int MAXEZ7
		{
			get
			{
				return this._MAXEZ7;
			}
			set
			{
				if ((this._MAXEZ7 != value))
				{
					this.SendPropertyChanging();
					this._MAXEZ7 = value;
					this.SendPropertyChanged("MAXEZ7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXEZ8", DbType="Int NOT NULL")]
		public int MAXEZ8
		{
			get
			{
				return this._MAXEZ8;
			}
			set
			{
				if ((this._MAXEZ8 != value))
				{
					this.SendPropertyChanging();
					this._MAXEZ8 = value;
					this.SendPropertyChanged("MAXEZ8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXEZ9", DbType="Int NOT NULL")]
		public int MAXEZ9
		{
			get
			{
				return this._MAXEZ9;
			}
			set
			{
				if ((this._MAXEZ9 != value))
				{
					this.SendPropertyChanging();
					this._MAXEZ9 = value;
					this.SendPropertyChanged("MAXEZ9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXEZ10", DbType="Int NOT NULL")]
		public int MAXEZ10
		{
			get
			{
				return this._MAXEZ10;
			}
			set
			{
				if ((this._MAXEZ10 != value))
				{
					this.SendPropertyChanging();
					this._MAXEZ10 = value;
					this.SendPropertyChanged("MAXEZ10");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXEZ11", DbType="Int NOT NULL")]
		public int MAXEZ11
		{
			get
			{
				return this._MAXEZ11;
			}
			set
			{
				if ((this._MAXEZ11 != value))
				{
					this.SendPropertyChanging();
					this._MAXEZ11 = value;
					this.SendPropertyChanged("MAXEZ11");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXEZ12", DbType="Int NOT NULL")]
		public int MAXEZ12
		{
			get
			{
				return this._MAXEZ12;
			}
			set
			{
				if ((this._MAXEZ12 != value))
				{
					this.SendPropertyChanging();
					this._MAXEZ12 = value;
					this.SendPropertyChanged("MAXEZ12");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASH1", DbType="Int NOT NULL")]
		public int TASH1
		{
			get
			{
				return this._TASH1;
			}
			set
			{
				if ((this._TASH1 != value))
				{
					this.SendPropertyChanging();
					this._TASH1 = value;
					this.SendPropertyChanged("TASH1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASH2", DbType="Int NOT NULL")]
		public int TASH2
		{
			get
			{
				return this._TASH2;
			}
			set
			{
				if ((this._TASH2 != value))
				{
					this.SendPropertyChanging();
					this._TASH2 = value;
					this.SendPropertyChanged("TASH2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASH3", DbType="Int NOT NULL")]
		public int TASH3
		{
			get
			{
				return this._TASH3;
			}
			set
			{
				if ((this._TASH3 != value))
				{
					this.SendPropertyChanging();
					this._TASH3 = value;
					this.SendPropertyChanged("TASH3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASH4", DbType="Int NOT NULL")]
		public int TASH4
		{
			get
			{
				return this._TASH4;
			}
			set
			{
				if ((this._TASH4 != value))
				{
					this.SendPropertyChanging();
					this._TASH4 = value;
					this.SendPropertyChanged("TASH4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASH5", DbType="Int NOT NULL")]
		public int TASH5
		{
			get
			{
				return this._TASH5;
			}
			set
			{
				if ((this._TASH5 != value))
				{
					this.SendPropertyChanging();
					this._TASH5 = value;
					this.SendPropertyChanged("TASH5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASH6", DbType="Int NOT NULL")]
		public int TASH6
		{
			get
			{
				return this._TASH6;
			}
			set
			{
				if ((this._TASH6 != value))
				{
					this.SendPropertyChanging();
					this._TASH6 = value;
					this.SendPropertyChanged("TASH6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASH7", DbType="Int NOT NULL")]
		public int TASH7
		{
			get
			{
				return this._TASH7;
			}
			set
			{
				if ((this._TASH7 != value))
				{
					this.SendPropertyChanging();
					this._TASH7 = value;
					this.SendPropertyChanged("TASH7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASH8", DbType="Int NOT NULL")]
		public int TASH8
		{
			get
			{
				return this._TASH8;
			}
			set
			{
				if ((this._TASH8 != value))
				{
					this.SendPropertyChanging();
					this._TASH8 = value;
					this.SendPropertyChanged("TASH8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASH9", DbType="Int NOT NULL")]
		public int TASH9
		{
			get
			{
				return this._TASH9;
			}
			set
			{
				if ((this._TASH9 != value))
				{
					this.SendPropertyChanging();
					this._TASH9 = value;
					this.SendPropertyChanged("TASH9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASH10", DbType="Int NOT NULL")]
		public int TASH10
		{
			get
			{
				return this._TASH10;
			}
			set
			{
				if ((this._TASH10 != value))
				{
					this.SendPropertyChanging();
					this._TASH10 = value;
					this.SendPropertyChanged("TASH10");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASH11", DbType="Int NOT NULL")]
		public int TASH11
		{
			get
			{
				return this._TASH11;
			}
			set
			{
				if ((this._TASH11 != value))
				{
					this.SendPropertyChanging();
					this._TASH11 = value;
					this.SendPropertyChanged("TASH11");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASH12", DbType="Int NOT NULL")]
		public int TASH12
		{
			get
			{
				return this._TASH12;
			}
			set
			{
				if ((this._TASH12 != value))
				{
					this.SendPropertyChanging();
					this._TASH12 = value;
					this.SendPropertyChanged("TASH12");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER1", DbType="Int NOT NULL")]
		public int COUNTER1
		{
			get
			{
				return this._COUNTER1;
			}
			set
			{
				if ((this._COUNTER1 != value))
				{
					this.SendPropertyChanging();
					this._COUNTER1 = value;
					this.SendPropertyChanged("COUNTER1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER2", DbType="Int NOT NULL")]
		public int COUNTER2
		{
			get
			{
				return this._COUNTER2;
			}
			set
			{
				if ((this._COUNTER2 != value))
				{
					this.SendPropertyChanging();
					this._COUNTER2 = value;
					this.SendPropertyChanged("COUNTER2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER3", DbType="Int NOT NULL")]
		public int COUNTER3
		{
			get
			{
				return this._COUNTER3;
			}
			set
			{
				if ((this._COUNTER3 != value))
				{
					this.SendPropertyChanging();
					this._COUNTER3 = value;
					this.SendPropertyChanged("COUNTER3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER4", DbType="Int NOT NULL")]
		public int COUNTER4
		{
			get
			{
				return this._COUNTER4;
			}
			set
			{
				if ((this._COUNTER4 != value))
				{
					this.SendPropertyChanging();
					this._COUNTER4 = value;
					this.SendPropertyChanged("COUNTER4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER5", DbType="Int NOT NULL")]
		public int COUNTER5
		{
			get
			{
				return this._COUNTER5;
			}
			set
			{
				if ((this._COUNTER5 != value))
				{
					this.SendPropertyChanging();
					this._COUNTER5 = value;
					this.SendPropertyChanged("COUNTER5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER6", DbType="Int NOT NULL")]
		public int COUNTER6
		{
			get
			{
				return this._COUNTER6;
			}
			set
			{
				if ((this._COUNTER6 != value))
				{
					this.SendPropertyChanging();
					this._COUNTER6 = value;
					this.SendPropertyChanged("COUNTER6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER7", DbType="Int NOT NULL")]
		public int COUNTER7
		{
			get
			{
				return this._COUNTER7;
			}
			set
			{
				if ((this._COUNTER7 != value))
				{
					this.SendPropertyChanging();
					this._COUNTER7 = value;
					this.SendPropertyChanged("COUNTER7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER8", DbType="Int NOT NULL")]
		public int COUNTER8
		{
			get
			{
				return this._COUNTER8;
			}
			set
			{
				if ((this._COUNTER8 != value))
				{
					this.SendPropertyChanging();
					this._COUNTER8 = value;
					this.SendPropertyChanged("COUNTER8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER9", DbType="Int NOT NULL")]
		public int COUNTER9
		{
			get
			{
				return this._COUNTER9;
			}
			set
			{
				if ((this._COUNTER9 != value))
				{
					this.SendPropertyChanging();
					this._COUNTER9 = value;
					this.SendPropertyChanged("COUNTER9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER10", DbType="Int NOT NULL")]
		public int COUNTER10
		{
			get
			{
				return this._COUNTER10;
			}
			set
			{
				if ((this._COUNTER10 != value))
				{
					this.SendPropertyChanging();
					this._COUNTER10 = value;
					this.SendPropertyChanged("COUNTER10");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER11", DbType="Int NOT NULL")]
		public int COUNTER11
		{
			get
			{
				return this._COUNTER11;
			}
			set
			{
				if ((this._COUNTER11 != value))
				{
					this.SendPropertyChanging();
					this._COUNTER11 = value;
					this.SendPropertyChanged("COUNTER11");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER12", DbType="Int NOT NULL")]
		public int COUNTER12
		{
			get
			{
				return this._COUNTER12;
			}
			set
			{
				if ((this._COUNTER12 != value))
				{
					this.SendPropertyChanging();
					this._COUNTER12 = value;
					this.SendPropertyChanged("COUNTER12");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER1", DbType="Int NOT NULL")]
		public int TIMER1
		{
			get
			{
				return this._TIMER1;
			}
			set
			{
				if ((this._TIMER1 != value))
				{
					this.SendPropertyChanging();
					this._TIMER1 = value;
					this.SendPropertyChanged("TIMER1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER2", DbType="Int NOT NULL")]
		public int TIMER2
		{
			get
			{
				return this._TIMER2;
			}
			set
			{
				if ((this._TIMER2 != value))
				{
					this.SendPropertyChanging();
					this._TIMER2 = value;
					this.SendPropertyChanged("TIMER2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER3", DbType="Int NOT NULL")]
		public int TIMER3
		{
			get
			{
				return this._TIMER3;
			}
			set
			{
				if ((this._TIMER3 != value))
				{
					this.SendPropertyChanging();
					this._TIMER3 = value;
					this.SendPropertyChanged("TIMER3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER4", DbType="Int NOT NULL")]
		public int TIMER4
		{
			get
			{
				return this._TIMER4;
			}
			set
			{
				if ((this._TIMER4 != value))
				{
					this.SendPropertyChanging();
					this._TIMER4 = value;
					this.SendPropertyChanged("TIMER4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER5", DbType="Int NOT NULL")]
		public int TIMER5
		{
			get
			{
				return this._TIMER5;
			}
			set
			{
				if ((this._TIMER5 != value))
				{
					this.SendPropertyChanging();
					this._TIMER5 = value;
					this.SendPropertyChanged("TIMER5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER6", DbType="Int NOT NULL")]
		public int TIMER6
		{
			get
			{
				return this._TIMER6;
			}
			set
			{
				if ((this._TIMER6 != value))
				{
					this.SendPropertyChanging();
					this._TIMER6 = value;
					this.SendPropertyChanged("TIMER6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER7", DbType="Int NOT NULL")]
		public int TIMER7
		{
			get
			{
				return this._TIMER7;
			}
			set
			{
				if ((this._TIMER7 != value))
				{
					this.SendPropertyChanging();
					this._TIMER7 = value;
					this.SendPropertyChanged("TIMER7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER8", DbType="Int NOT NULL")]
		public int TIMER8
		{
			get
			{
				return this._TIMER8;
			}
			set
			{
				if ((this._TIMER8 != value))
				{
					this.SendPropertyChanging();
					this._TIMER8 = value;
					this.SendPropertyChanged("TIMER8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER9", DbType="Int NOT NULL")]
		public int TIMER9
		{
			get
			{
				return this._TIMER9;
			}
			set
			{
				if ((this._TIMER9 != value))
				{
					this.SendPropertyChanging();
					this._TIMER9 = value;
					this.SendPropertyChanged("TIMER9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER10", DbType="Int NOT NULL")]
		public int TIMER10
		{
			get
			{
				return this._TIMER10;
			}
			set
			{
				if ((this._TIMER10 != value))
				{
					this.SendPropertyChanging();
					this._TIMER10 = value;
					this.SendPropertyChanged("TIMER10");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER11", DbType="Int NOT NULL")]
		public int TIMER11
		{
			get
			{
				return this._TIMER11;
			}
			set
			{
				if ((this._TIMER11 != value))
				{
					this.SendPropertyChanging();
					this._TIMER11 = value;
					this.SendPropertyChanged("TIMER11");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER12", DbType="Int NOT NULL")]
		public int TIMER12
		{
			get
			{
				return this._TIMER12;
			}
			set
			{
				if ((this._TIMER12 != value))
				{
					this.SendPropertyChanging();
					this._TIMER12 = value;
					this.SendPropertyChanged("TIMER12");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKari1", DbType="Int NOT NULL")]
		public int EzafeKari1
		{
			get
			{
				return this._EzafeKari1;
			}
			set
			{
				if ((this._EzafeKari1 != value))
				{
					this.SendPropertyChanging();
					this._EzafeKari1 = value;
					this.SendPropertyChanged("EzafeKari1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKari2", DbType="Int NOT NULL")]
		public int EzafeKari2
		{
			get
			{
				return this._EzafeKari2;
			}
			set
			{
				if ((this._EzafeKari2 != value))
				{
					this.SendPropertyChanging();
					this._EzafeKari2 = value;
					this.SendPropertyChanged("EzafeKari2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKari3", DbType="Int NOT NULL")]
		public int EzafeKari3
		{
			get
			{
				return this._EzafeKari3;
			}
			set
			{
				if ((this._EzafeKari3 != value))
				{
					this.SendPropertyChanging();
					this._EzafeKari3 = value;
					this.SendPropertyChanged("EzafeKari3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKari4", DbType="Int NOT NULL")]
		public int EzafeKari4
		{
			get
			{
				return this._EzafeKari4;
			}
			set
			{
				if ((this._EzafeKari4 != value))
				{
					this.SendPropertyChanging();
					this._EzafeKari4 = value;
					this.SendPropertyChanged("EzafeKari4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKari5", DbType="Int NOT NULL")]
		public int EzafeKari5
		{
			get
			{
				return this._EzafeKari5;
			}
			set
			{
				if ((this._EzafeKari5 != value))
				{
					this.SendPropertyChanging();
					this._EzafeKari5 = value;
					this.SendPropertyChanged("EzafeKari5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKari6", DbType="Int NOT NULL")]
		public int EzafeKari6
		{
			get
			{
				return this._EzafeKari6;
			}
			set
			{
				if ((this._EzafeKari6 != value))
				{
					this.SendPropertyChanging();
					this._EzafeKari6 = value;
					this.SendPropertyChanged("EzafeKari6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKari7", DbType="Int NOT NULL")]
		public int EzafeKari7
		{
			get
			{
				return this._EzafeKari7;
			}
			set
			{
				if ((this._EzafeKari7 != value))
				{
					this.SendPropertyChanging();
					this._EzafeKari7 = value;
					this.SendPropertyChanged("EzafeKari7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKari8", DbType="Int NOT NULL")]
		public int EzafeKari8
		{
			get
			{
				return this._EzafeKari8;
			}
			set
			{
				if ((this._EzafeKari8 != value))
				{
					this.SendPropertyChanging();
					this._EzafeKari8 = value;
					this.SendPropertyChanged("EzafeKari8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKari9", DbType="Int NOT NULL")]
		public int EzafeKari9
		{
			get
			{
				return this._EzafeKari9;
			}
			set
			{
				if ((this._EzafeKari9 != value))
				{
					this.SendPropertyChanging();
					this._EzafeKari9 = value;
					this.SendPropertyChanged("EzafeKari9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKari10", DbType="Int NOT NULL")]
		public int EzafeKari10
		{
			get
			{
				return this._EzafeKari10;
			}
			set
			{
				if ((this._EzafeKari10 != value))
				{
					this.SendPropertyChanging();
					this._EzafeKari10 = value;
					this.SendPropertyChanged("EzafeKari10");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKari11", DbType="Int NOT NULL")]
		public int EzafeKari11
		{
			get
			{
				return this._EzafeKari11;
			}
			set
			{
				if ((this._EzafeKari11 != value))
				{
					this.SendPropertyChanging();
					this._EzafeKari11 = value;
					this.SendPropertyChanged("EzafeKari11");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKari12", DbType="Int NOT NULL")]
		public int EzafeKari12
		{
			get
			{
				return this._EzafeKari12;
			}
			set
			{
				if ((this._EzafeKari12 != value))
				{
					this.SendPropertyChanging();
					this._EzafeKari12 = value;
					this.SendPropertyChanged("EzafeKari12");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesEzafe1", DbType="NVarChar(100)")]
		public string DesEzafe1
		{
			get
			{
				return this._DesEzafe1;
			}
			set
			{
				if ((this._DesEzafe1 != value))
				{
					this.SendPropertyChanging();
					this._DesEzafe1 = value;
					this.SendPropertyChanged("DesEzafe1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesEzafe2", DbType="NVarChar(100)")]
		public string DesEzafe2
		{
			get
			{
				return this._DesEzafe2;
			}
			set
			{
				if ((this._DesEzafe2 != value))
				{
					this.SendPropertyChanging();
					this._DesEzafe2 = value;
					this.SendPropertyChanged("DesEzafe2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesEzafe3", DbType="NVarChar(100)")]
		public string DesEzafe3
		{
			get
			{
				return this._DesEzafe3;
			}
			set
			{
				if ((this._DesEzafe3 != value))
				{
					this.SendPropertyChanging();
					this._DesEzafe3 = value;
					this.SendPropertyChanged("DesEzafe3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesEzafe4", DbType="NVarChar(100)")]
		public string DesEzafe4
		{
			get
			{
				return this._DesEzafe4;
			}
			set
			{
				if ((this._DesEzafe4 != value))
				{
					this.SendPropertyChanging();
					this._DesEzafe4 = value;
					this.SendPropertyChanged("DesEzafe4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesEzafe5", DbType="NVarChar(100)")]
		public string DesEzafe5
		{
			get
			{
				return this._DesEzafe5;
			}
			set
			{
				if ((this._DesEzafe5 != value))
				{
					this.SendPropertyChanging();
					this._DesEzafe5 = value;
					this.SendPropertyChanged("DesEzafe5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesEzafe6", DbType="NVarChar(100)")]
		public string DesEzafe6
		{
			get
			{
				return this._DesEzafe6;
			}
			set
			{
				if ((this._DesEzafe6 != value))
				{
					this.SendPropertyChanging();
					this._DesEzafe6 = value;
					this.SendPropertyChanged("DesEzafe6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesEzafe7", DbType="NVarChar(100)")]
		public string DesEzafe7
		{
			get
			{
				return this._DesEzafe7;
			}
			set
			{
				if ((this._DesEzafe7 != value))
				{
					this.SendPropertyChanging();
					this._DesEzafe7 = value;
					this.SendPropertyChanged("DesEzafe7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesEzafe8", DbType="NVarChar(100)")]
		public string DesEzafe8
		{
			get
			{
				return this._DesEzafe8;
			}
			set
			{
				if ((this._DesEzafe8 != value))
				{
					this.SendPropertyChanging();
					this._DesEzafe8 = value;
					this.SendPropertyChanged("DesEzafe8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesEzafe9", DbType="NVarChar(100)")]
		public string DesEzafe9
		{
			get
			{
				return this._DesEzafe9;
			}
			set
			{
				if ((this._DesEzafe9 != value))
				{
					this.SendPropertyChanging();
					this._DesEzafe9 = value;
					this.SendPropertyChanged("DesEzafe9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesEzafe10", DbType="NVarChar(100)")]
		public string DesEzafe10
		{
			get
			{
				return this._DesEzafe10;
			}
			set
			{
				if ((this._DesEzafe10 != value))
				{
					this.SendPropertyChanging();
					this._DesEzafe10 = value;
					this.SendPropertyChanged("DesEzafe10");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesEzafe11", DbType="NVarChar(100)")]
		public string DesEzafe11
		{
			get
			{
				return this._DesEzafe11;
			}
			set
			{
				if ((this._DesEzafe11 != value))
				{
					this.SendPropertyChanging();
					this._DesEzafe11 = value;
					this.SendPropertyChanged("DesEzafe11");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesEzafe12", DbType="NVarChar(100)")]
		public string DesEzafe12
		{
			get
			{
				return this._DesEzafe12;
			}
			set
			{
				if ((this._DesEzafe12 != value))
				{
					this.SendPropertyChanging();
					this._DesEzafe12 = value;
					this.SendPropertyChanged("DesEzafe12");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
