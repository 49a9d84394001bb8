/*
 * Loads four application images from pack URIs once and keeps them in public static fields, shared
 * by every user of the class.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Documents.Serialization;

namespace OrangeNote.Utility
{
	public class IconLibrary
	{
		#region Statics
		/// <summary>
		/// Runs once, before the first use of the class; if a resource cannot be loaded, the
		/// resulting exception surfaces as a TypeInitializationException.
		/// </summary>
		static IconLibrary()
		{
			// Icons
			standardNoteIcon = (ImageSource)new ImageSourceConverter().ConvertFrom("pack://application:,,,/Resources/Icons/16/pi_note_16.png");
			clipboardNoteIcon = (ImageSource)new ImageSourceConverter().ConvertFrom("pack://application:,,,/Resources/Icons/16/pi_notepad_16.png");
			helpNoteIcon = (ImageSource)new ImageSourceConverter().ConvertFrom("pack://application:,,,/Resources/Icons/16/help.png");
			appSaveIcon = (ImageSource)new ImageSourceConverter().ConvertFrom("pack://application:,,,/Resources/orange_save.ico");


		}

		/// <summary>
		/// These null initializers run before the static constructor body, so the loaded images
		/// replace them.
		/// </summary>
		public static ImageSource standardNoteIcon = null;
		public static ImageSource clipboardNoteIcon = null;
		public static ImageSource helpNoteIcon = null;
		public static ImageSource appSaveIcon = null;
		#endregion
	}
}
