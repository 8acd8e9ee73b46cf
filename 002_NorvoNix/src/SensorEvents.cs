/*
 * Defines the argument objects and handler delegates for device change events. Each argument class
 * stores what its constructor receives and hands it back through getters with no setters, so a
 * value is fixed once the event is built. In these files the encoder raises InputChange and
 * PositionChange, and the RFID reader raises Tag.
 */
using System;
namespace NorvoNix
{
	public class SensorChangeEventArgs : System.EventArgs	
	{
		private int Index;
		private int SensorValue;

		public SensorChangeEventArgs(int Index, int SensorValue)
		{
			this.Index = Index;
			this.SensorValue = SensorValue;
		}

		public int getIndex()
		{
			return Index;
		}
		
		public int getSensorValue()
		{
			return SensorValue;
		}
	}
	
	public class InputChangeEventArgs : System.EventArgs	
	{
		private int Index;
		private bool newState;

		/// <summary>
		/// newState is the state after the change. The encoder builds this only when the state
		/// differs from its previous reading.
		/// </summary>
		public InputChangeEventArgs(int Index, bool newState)
		{
			this.Index = Index;
			this.newState = newState;
		}

		public int getIndex()
		{
			return Index;
		}
		
		public bool getState()
		{
			return newState;
		}
	}
	
	public class PositionChangeEventArgs : System.EventArgs	
	{
		private int Index;
		private int EncoderDisplacement;
		private int Time;

		/// <summary>
		/// Argument order is index, time, then displacement. The encoder passes the record's time
		/// field and the position difference.
		/// </summary>
		public PositionChangeEventArgs(int Index, int Time, int EncoderDisplacement)
		{
			this.Index = Index;
			this.Time = Time;
			this.EncoderDisplacement = EncoderDisplacement;
		}

		public int getIndex()
		{
			return Index;
		}
		
		/// <summary>
		/// The displacement is a signed difference, so a position moving from 10 to 7 gives -3.
		/// </summary>
		public int getEncoderDisplacement()
		{
			return EncoderDisplacement;
		}
		
		public int getTime()
		{
			return Time;
		}
	}
	
	public class AccelerationChangeEventArgs : System.EventArgs	
	{
		private int Index;
		private double Acceleration;

		public AccelerationChangeEventArgs(int Index, double Acceleration)
		{
			this.Index = Index;
			this.Acceleration = Acceleration;
		}

		public int getIndex()
		{
			return Index;
		}
		
		public double getAcceleration()
		{
			return Acceleration;
		}
	}
	
	public class MotorChangeEventArgs : System.EventArgs	
	{
		private int Index;
		private int newVal;

		public MotorChangeEventArgs(int Index, int newVal)
		{
			this.Index = Index;
			this.newVal = newVal;
		}

		public int getIndex()
		{
			return Index;
		}
		
		/// <summary>
		/// Returns the value given to the constructor as newVal.
		/// </summary>
		public int getPWM()
		{
			return newVal;
		}
	}
	
	public class PHChangeEventArgs : System.EventArgs	
	{
		private double newVal;

		public PHChangeEventArgs(double newVal)
		{
			this.newVal = newVal;
		}

		public double getPH()
		{
			return newVal;
		}
	}
	
	public class TagEventArgs : System.EventArgs	
	{
		private String tag;

		/// <summary>
		/// The RFID reader passes the third field of its record unchanged.
		/// </summary>
		public TagEventArgs(String tag)
		{
			this.tag = tag;
		}

		public String getTag()
		{
			return tag;
		}
	}
	
	public class TemperatureChangeEventArgs : System.EventArgs	
	{
		private int Index;
		private double newVal;

		/// <summary>
		/// Index comes first, then the reading.
		/// </summary>
		public TemperatureChangeEventArgs(int Index, double newVal)
		{
			this.newVal = newVal;
			this.Index = Index;
		}

		public double getTemperature()
		{
			return newVal;
		}

		public int getIndex()
		{
			return Index;
		}
	}
	
	public class WeightChangeEventArgs : System.EventArgs	
	{
		private double newVal;

		public WeightChangeEventArgs(double newVal)
		{
			this.newVal = newVal;
		}

		public double getWeight()
		{
			return newVal;
		}
	}
	
	/// <summary>
	/// Every handler receives the sender and its matching argument object. The encoder and RFID
	/// events pass the raising device as the sender.
	/// </summary>
	public delegate void SensorChangeEventHandler(Object sender, SensorChangeEventArgs e);
	public delegate void InputChangeEventHandler(Object sender, InputChangeEventArgs e);
	public delegate void PositionChangeEventHandler(Object sender, PositionChangeEventArgs e);
	public delegate void AccelerationChangeEventHandler(Object sender, AccelerationChangeEventArgs e);
	public delegate void MotorChangeEventHandler(Object sender, MotorChangeEventArgs e);
	public delegate void PHChangeEventHandler(Object sender, PHChangeEventArgs e);
	public delegate void TagEventHandler(Object sender, TagEventArgs e);
	public delegate void TemperatureChangeEventHandler(Object sender, TemperatureChangeEventArgs e);
	public delegate void WeightChangeEventHandler(Object sender, WeightChangeEventArgs e);
	
}
