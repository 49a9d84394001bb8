/*
 * Walks the visual tree upward, skipping the start element, to the nearest ancestor of type T, or
 * null when there is none.
 */
using System.Windows;
using System.Windows.Media;

namespace OrangeNote.Extensions
{
	public static class DependencyObjectExtensions
	{
		public static T FindParent<T>(this DependencyObject item) where T : DependencyObject
		{
			DependencyObject parent = item;

			do
			{
				if (parent != null)
					parent = VisualTreeHelper.GetParent(parent);
			}
			while (parent != null && !(parent is T));

			return parent as T;
		}
	}
}
