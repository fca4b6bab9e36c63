using System;

namespace Galdevia.IPOffice.Manager
{
	/// <summary>
	/// Manager specific version of the <see cref="CoreServices.RecordInfo"/> used to represent individual entries within a configuration list.
	/// </summary>
	/// <remarks>
	/// Added to remove the need to store a reference to the <see cref="ManagedRecord"/> that this object originated from and which incurred a 
	/// noticeable performance overhead when holding large lists.
	/// </remarks>
	public class RecordInfo
	{
		/// <summary>
		/// False until DoInit receives a non-null guid; it then selects whether identity comes from
		/// the Guid or from the key field value.
		/// </summary>
		private bool _guidSupported = false;
		private ManagedRecord.ManagedRecordType _type;
		private Guid _guid;
		private String _text;
		private string _keyFieldValue;
		private string _systemId = "";

		/// <summary>
		/// Constructor that builds a <see cref="RecordInfo"/> object.
		/// </summary>
		/// <param name="rType">Record type.</param>
		/// <param name="guid">Guid bytes.</param>
		/// <param name="text">Display text.</param>
		/// <param name="keyFieldValue">String value of the record key field.</param>
		/// <param name="systemId">Identifier of the system it comes from.</param>
		public RecordInfo(ManagedRecord.ManagedRecordType rType, Byte[] guid, String text, string keyFieldValue, String systemId)
		{
			// The system id is set before DoInit, but neither the key field value nor the text
			// takes part in DoInit.
			this._systemId = systemId;
			DoInit(rType, guid);
			_text = text;
			_keyFieldValue = keyFieldValue;
		}

		/// <summary>
		/// Constructor that builds a <see cref="RecordInfo"/> object.
		/// </summary>
		/// <param name="rType">Record type.</param>
		/// <param name="guid">Guid bytes.</param>
		/// <param name="systemId">Identifier of the system it comes from.</param>
		public RecordInfo(ManagedRecord.ManagedRecordType rType, Byte[] guid, String systemId)
		{
			this._systemId = systemId;
			this.DoInit(rType, guid);
		}

		/// <summary>
		/// Create a copy of the current object.
		/// </summary>
		/// <returns></returns>
		public virtual System.Object Clone()
		{
			if( this._guidSupported)
			{
				return new RecordInfo(this._type , this._guid.ToByteArray() , this._text , this._keyFieldValue , this._systemId );
			}
			else
			{
				// A record without a Guid is cloned with a null array, so the copy also compares
				// and keys by its key field value.
				return new RecordInfo(this._type , null , this._text , this._keyFieldValue , this._systemId  );
			}
		}

		/// <summary>
		/// Resets the Guid flag before the null check, so a record created without Guid bytes never
		/// reports a Guid.
		/// </summary>
		private void DoInit( ManagedRecord.ManagedRecordType rType , Byte[] guid)
		{
			this._guidSupported = false;
			this._type = rType;
			if(guid != null)
			{
				// Guid(byte[]) requires exactly 16 bytes and throws otherwise.
				this._guid = new Guid(guid);
				this._guidSupported = true;
			}

		}

		/// <summary>
		/// Gets the system id of that this record refers to.
		/// </summary>
		public String SystemId
		{
			get
			{
				return _systemId;
			}

		}

		/// <summary>
		/// Gets an unique identifier for the record.
		/// </summary>
		public String Key
		{
			get
			{
				// The Guid string takes priority; the key field value is used only when no Guid
				// was supplied.
				if (GuidSupported)
				{
					return GuidAsString;
				}
				return KeyFieldValue;
			}

		}

		/// <summary>
		/// Gets a value indicating whether the guid is valid.
		/// </summary>
		/// <value>True if the <see cref="GuidType"/> is valid, false otherwise.</value>
		public Boolean GuidSupported
		{
			get
			{
				return _guidSupported;
			}
		}

		/// <summary>
		/// Gets the text used to describe the record.
		/// </summary>
		public String Text
		{
			get
			{
				return _text;
			}
		}

		/// <summary>
		/// Gets the type of record to which this <see cref="RecordInfo"/> belongs.
		/// </summary>
		public ManagedRecord.ManagedRecordType Type
		{
			get
			{
				return _type;
			}
		}

		/// <summary>
		/// Gets the Guid.
		/// </summary>
		public Guid GuidType
		{
			get
			{
				return _guid;
			}
		}

		/// <summary>
		/// Gets the <see cref="GuidType"/> as a string.
		/// </summary>
		public string GuidAsString
		{
			get
			{
				if (this._guidSupported)
				{
					return this._guid.ToString();
				}
				else
				{
					// With no Guid this returns an empty string, not Guid.Empty's text.
					return "";
				}
			}
		}

		/// <summary>
		/// The value of the key field.
		/// </summary>
		public string KeyFieldValue
		{
			get
			{
				return this._keyFieldValue;
			}
		}
		/// <summary>
		/// Returns the <see cref="Text"/> held by this instance.
		/// </summary>
		/// <returns>The <see cref="Text"/>.</returns>
		public override string ToString()
		{
			return this._text;
		}

		/// <summary>
		/// Compare.
		/// </summary>
		/// <param name="obj">Other object.</param>
		/// <returns>True if the objects are equal.</returns>
		public override bool Equals(Object obj)
		{
			if (obj is RecordInfo)
			{
				RecordInfo other = (RecordInfo)obj;
				// Equality uses this instance's mode only; a Guid record is compared by Guid even
				// when the other record has none, so comparing in both directions can give
				// different answers.
				if (this.GuidSupported)
				{
					if (this.GuidType == other.GuidType)
					{
						return true;
					}
				}
				else
				{
					if (this.KeyFieldValue == other.KeyFieldValue)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Hash code.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// The hash follows the same field that Equals compares: the Guid when supported,
			// otherwise the key field value.
			if (this._guidSupported)
			{
				return this._guid.GetHashCode();
			}
			return this._keyFieldValue == null ? 0 : this._keyFieldValue.GetHashCode();
		}

	}
}
