/*
 * Wraps a slider and two clickable elements into a text size picker with an Auto flag. Every
 * change to the Value or Auto dependency property goes through OnDependencyPropertyChanged. That
 * method raises PropertyChanged, which refreshes the tooltip, and clears Auto when Value changes
 * while autoCount is 0. autoCount starts at 1 and drops to 0 once the control is loaded, so Value
 * changes made before loading, or between BeginAuto and EndAuto, leave Auto set. Right-click
 * toggles Auto.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace OrangeNote.Controls
{
	/// <summary>
	/// Interaction logic for TextSizeSlider.xaml
	/// </summary>
	public partial class TextSizeSlider : UserControl
	{
		public static readonly DependencyProperty AutoProperty = DependencyProperty.Register("Auto", typeof(bool), typeof(TextSizeSlider), new PropertyMetadata(false, DependencyPropertyChanged));
		/// <summary>
		/// With no default given, Value starts at 0.
		/// </summary>
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(TextSizeSlider), new PropertyMetadata(DependencyPropertyChanged));


		public event DependencyPropertyChangedEventHandler PropertyChanged;
		private static void DependencyPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			((TextSizeSlider)sender).OnDependencyPropertyChanged(e);
		}

		public bool Auto
		{
			get { return (bool)GetValue(AutoProperty); }
			set { SetValue(AutoProperty, value); }
		}

		public double Value
		{
			get { return (double)GetValue(ValueProperty); }
			set { SetValue(ValueProperty, value); }
		}




		int autoCount = 1;

		public TextSizeSlider()
		{
			InitializeComponent();

			// Snapping with a tick frequency of 1 keeps the slider on whole sizes.
			slider.IsSnapToTickEnabled = true;
			slider.TickFrequency = 1.0;
			slider.TickPlacement = System.Windows.Controls.Primitives.TickPlacement.None;
			// The range holds the default size and every automatic size.
			var settings = Properties.Settings.Default;
			slider.Minimum = Math.Min(settings.MinDynamicTextSize, settings.NoteTextSize);
			slider.Maximum = Math.Max(settings.MaxDynamicTextSize, settings.NoteTextSize);

			smaller.MouseLeftButtonDown += delegate
			{
				if (slider.Value > slider.Minimum)
				{
					Smaller();
				}
			};
			larger.MouseLeftButtonDown += delegate
			{
				if (slider.Value < slider.Maximum)
				{
					Larger();
				}
			};
			this.Loaded += delegate
			{
				autoCount--;
			};
			// Unloading undoes the load, so a second Loaded brings the count back to 0, not below.
			this.Unloaded += delegate
			{
				autoCount++;
			};
			this.MouseRightButtonDown += delegate
			{
				Auto = !Auto;
			};

			this.PropertyChanged += delegate
			{
				toolTipText.Text = String.Format("Text size: {0}{1}", Value.ToString(), Auto ? " (Auto)" : "\nRight-click for Auto");
			};
		}

		public void Smaller()
		{
			if (slider.Value > slider.Minimum)
				slider.Value -= slider.SmallChange;
		}

		public void Larger()
		{
			if (slider.Value < slider.Maximum)
				slider.Value += slider.SmallChange;
		}

		/// <summary>
		/// Calls must pair. A Value change made between BeginAuto and EndAuto finds autoCount above
		/// 0 and keeps Auto.
		/// </summary>
		public void BeginAuto() { autoCount++; }
		public void EndAuto() { autoCount--; }

		protected virtual void OnDependencyPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			if (PropertyChanged != null)
			{
				this.PropertyChanged(this, e);
			}

			if (e.Property == ValueProperty)
			{
				// Example: on a loaded control the count is 0, so dragging from 12 to 13 turns
				// Auto off; after BeginAuto the count is 1 and Auto stays on.
				if (this.autoCount == 0)
					this.Auto = false;
			}
		}

	}
}
