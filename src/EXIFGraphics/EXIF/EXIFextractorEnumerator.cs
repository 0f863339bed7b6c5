using System.Collections;
using System.Collections.Generic;
using System.Web.UI;

namespace EXIFGraphics.EXIF
{
	/// <summary>
	/// Enumerator of EXIFextractor class.
	/// Allows to get EXIF data in 'foreach' operator.
	/// You do not need to use this class directly, use 'foreach' or
	/// 'GetEnumerator' method of EXIFextractor class.
	/// </summary>
	internal class EXIFextractorEnumerator : IEnumerator
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="EXIFextractorEnumerator"/> class.
		/// </summary>
		/// <param name="exif">The EXIF data object.</param>
		internal EXIFextractorEnumerator(Hashtable exif)
		{
			exifTable = exif;
			// Reset sets the enumerator before the first entry.
			Reset();
			index = exif.GetEnumerator();
		}

	
		/// <summary>
		/// Moves back to before the first item.
		/// </summary>
		public void Reset()
		{
			index = exifTable.GetEnumerator();
		}

		/// <summary>
		/// Gets current item.
		/// </summary>
		public object Current
		{
			get
			{
				// Each read builds a new Pair, and items come in Hashtable order, not insertion
				// order.
				return new Pair(index.Key, index.Value);
			}
		}

		/// <summary>
		/// Moves to the next item.
		/// </summary>
		/// <returns></returns>
		public bool MoveNext()
		{
			// After Reset the items are enumerated again from the first.
			if (index != null)
				// Move to next.
				if(index.MoveNext())
					return true;
			return false;
		}

		// EXIF data object.
		private Hashtable exifTable;
		// Enumerator over the EXIF data items.
		private IDictionaryEnumerator index;
	}
}
