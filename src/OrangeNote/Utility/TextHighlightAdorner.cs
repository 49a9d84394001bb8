/*
 * Draws translucent, outlined rectangles over each occurrence of SearchString in the text rendered
 * beneath the adorned element. Every render runs Refresh, which walks the visual tree depth-first
 * and collects each non-empty GlyphRunDrawing. GetHighlightRects joins the characters of those
 * runs into one string and finds case-insensitive matches. It then maps each match back onto glyph
 * advance widths in the run or runs that hold it, giving screen-coordinate rectangles. OnRender
 * converts these into the adorned element's space. Changing any of the dependency properties
 * invalidates the visual, which starts that recomputation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Documents;

namespace OrangeNote.Utility
{
    public class TextHighlightAdorner : Adorner
    {
        /// <summary>
        /// One collected glyph run, the visual that draws it (used to map to screen coordinates),
        /// and its drawing bounds in that visual's space.
        /// </summary>
        private struct GlyphInfo
        {
            public GlyphRun glyphRun;
            public Visual visual;
            public Rect bounds;
        }

        /// <summary>
        /// Screen-coordinate rectangles from the last Refresh, or null when there is nothing to
        /// draw.
        /// </summary>
        private List<Rect> rects = new List<Rect>();

        private List<GlyphInfo> glyphs = new List<GlyphInfo>();

        private Brush brush;
        private Pen pen;

        public TextHighlightAdorner(UIElement adornedElement) : base(adornedElement)
        {
            // Not hit-testable, so mouse input passes through to the text underneath.
            IsHitTestVisible = false;
        }

        /// <summary>
        /// Called when [dependency property changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private static void DependencyPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ((TextHighlightAdorner)sender).InvalidateVisual();
        }

        #region Dependency properties

        public static readonly DependencyProperty HighlightBrushProperty =
            DependencyProperty.Register("HighlightBrush", typeof(Brush), typeof(TextHighlightAdorner),
            new PropertyMetadata(Brushes.Chartreuse, DependencyPropertyChanged));

        public static readonly DependencyProperty HighlightOpacityProperty =
            DependencyProperty.Register("HighlightOpacity", typeof(double), typeof(TextHighlightAdorner),
            new PropertyMetadata(0.4, DependencyPropertyChanged));

        public static readonly DependencyProperty HighlightBorderThicknessProperty =
            DependencyProperty.Register("HighlightBorderThickness", typeof(double), typeof(TextHighlightAdorner),
            new PropertyMetadata(1.5, DependencyPropertyChanged));

        /// <summary>
        /// Added around each rectangle after rounding, in the glyph visual's units: by default 1
        /// left, 2 top, 2 right and 5 bottom.
        /// </summary>
        public static readonly DependencyProperty HighlightInflationProperty =
            DependencyProperty.Register("HighlightInflation", typeof(Thickness), typeof(TextHighlightAdorner),
            new PropertyMetadata(new Thickness(1, 2, 2, 5), DependencyPropertyChanged));

        /// <summary>
        /// Has no default value, so an unset search string is null and nothing is highlighted.
        /// </summary>
        public static readonly DependencyProperty SearchStringProperty =
            DependencyProperty.Register("SearchString", typeof(string), typeof(TextHighlightAdorner),
            new PropertyMetadata(DependencyPropertyChanged));

        /// <summary>
        /// Shorter search strings are ignored. For example, with 3, "ab" draws nothing.
        /// </summary>
        public static readonly DependencyProperty MinSearchLengthProperty =
            DependencyProperty.Register("MinSearchLength", typeof(int), typeof(TextHighlightAdorner),
            new PropertyMetadata(1, DependencyPropertyChanged));

        public Brush HighlightBrush
        {
            get { return (Brush)GetValue(HighlightBrushProperty); }
            set { SetValue(HighlightBrushProperty, value); }
        }

        public double HighlightOpacity
        {
            get { return (double)GetValue(HighlightOpacityProperty); }
            set { SetValue(HighlightOpacityProperty, value); }
        }

        public double HighlightBorderThickness
        {
            get { return (double)GetValue(HighlightBorderThicknessProperty); }
            set { SetValue(HighlightBorderThicknessProperty, value); }
        }

        public Thickness HighlightInflation
        {
            get { return (Thickness)GetValue(HighlightInflationProperty); }
            set { SetValue(HighlightInflationProperty, value); }
        }

        public string SearchString
        {
            get { return (string)GetValue(SearchStringProperty); }
            set { SetValue(SearchStringProperty, value); }
        }

        public int MinSearchLength
        {
            get { return (int)GetValue(MinSearchLengthProperty); }
            set { SetValue(MinSearchLengthProperty, value); }
        }

        #endregion

        #region Render

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);

            // A hidden adorner skips the tree walk and draws nothing.
            if (!IsVisible) return;

            // Recomputed on every render, so moved or changed text is picked up on the next pass.
            Refresh();

            if (rects == null) return;

            // Cloned before the opacity is set, so the brush held in HighlightBrush is not
            // modified. The default Brushes.Chartreuse is frozen and could not be modified anyway.
            // The pen uses the uncloned brush, so the border keeps full opacity.
            brush = HighlightBrush.Clone();
            brush.Opacity = HighlightOpacity;
            pen = new Pen(HighlightBrush, HighlightBorderThickness);

            brush.Freeze();
            pen.Freeze();

            foreach (Rect rect in rects)
            {
                // Rectangles are kept in screen space, so rectangles taken from different child
                // visuals can all be mapped back through one element.
                drawingContext.DrawRectangle(brush, pen, new Rect(
                    AdornedElement.PointFromScreen(rect.TopLeft),
                    AdornedElement.PointFromScreen(rect.BottomRight)));
            }
        }

        #endregion

        #region Calculate extents for glyph runs

        private void Refresh()
        {
            glyphs.Clear();

            // Cleared first so that either early return leaves nothing to draw.
            rects = null;

            if (string.IsNullOrEmpty(SearchString) || SearchString.Length < MinSearchLength)
                return;

            // Collection order follows the visual tree. That order defines the character order of
            // the joined text searched later.
            GetGlyphs(AdornedElement, ref glyphs);

            rects = GetHighlightRects(glyphs, SearchString, HighlightInflation);
        }

        /// <summary>
        /// For each child, the top-level children of its own drawing are scanned first, then its
        /// subtree is visited.
        /// </summary>
        private static void GetGlyphs(Visual visual, ref List<GlyphInfo> glyphRuns)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(visual); i++)
            {
                Visual childVisual = (Visual)VisualTreeHelper.GetChild(visual, i);

                DrawingGroup drawing = VisualTreeHelper.GetDrawing(childVisual);

                if (drawing != null)
                {
                    Rect parentBounds = drawing.Bounds;
                    foreach (Drawing child in drawing.Children)
                    {
                        GetGlyphsFromDrawing(childVisual, child, ref glyphRuns, parentBounds);
                    }
                }

                GetGlyphs(childVisual, ref glyphRuns);
            }
        }

        private static void GetGlyphsFromDrawing(Visual visual,
            Drawing drawing, ref List<GlyphInfo> glyphRuns, Rect parentBounds)
        {
            DrawingGroup drawingGroup = drawing as DrawingGroup;

            if (drawingGroup != null)
            {
                foreach (Drawing child in drawingGroup.Children)
                {
                    // Nested drawing groups are flattened recursively, keeping their child order.
                    GetGlyphsFromDrawing(visual, child, ref glyphRuns, drawing.Bounds);
                }
            }
            else
            {
                GlyphRunDrawing glyphRunDrawing = drawing as GlyphRunDrawing;

                if (glyphRunDrawing != null)
                {
                    GlyphRun glyphRun = glyphRunDrawing.GlyphRun;
                    // Runs with empty bounds cannot be placed on screen and are not collected.
                    if (glyphRun != null && glyphRunDrawing.Bounds != Rect.Empty)
                        glyphRuns.Add(new GlyphInfo { glyphRun = glyphRun, visual = visual, bounds = glyphRunDrawing.Bounds });
                }
            }
        }

        /// <summary>
        /// Runs in two phases. The first phase lists every match offset in the joined text of all
        /// runs. The second phase walks the runs in the same order, tracking each run's start
        /// index, and turns each match into one rectangle per run it touches. Returns null when
        /// nothing matches.
        /// </summary>
        private static List<Rect> GetHighlightRects(List<GlyphInfo> glyphs, string pattern, Thickness inflation)
        {
            List<Rect> highlightRects = new List<Rect>();

            List<int> offsets = new List<int>();
            int offset = 0;

            if (glyphs == null || string.IsNullOrEmpty(pattern))
                return null;

            StringBuilder sb = new StringBuilder();

            foreach (var item in glyphs)
            {
                sb.Append(item.glyphRun.Characters.ToArray());
            }

            string text = sb.ToString();

            while (offset < text.Length)
            {
                int nextIndex = text.IndexOf(pattern, offset,
                    StringComparison.OrdinalIgnoreCase);

                if (nextIndex != -1)
                {
                    offsets.Add(nextIndex);
                }
                else
                {
                    break;
                }

                // Advancing by one rather than by the pattern length finds overlapping matches
                // too. For example, "aa" in "aaa" gives offsets 0 and 1.
                offset = nextIndex + 1;
            }

            if (offsets.Count == 0) return null;

            offset = 0;
            int index = 0;
            int remainChars = 0;

            foreach (GlyphInfo glyph in glyphs)
            {
                int glyphLength = glyph.glyphRun.Characters.Count;
                double width = 0;

                // Skips a run when no match is still open and the next match starts at or after
                // the run's end. For example, with runs of 5 and 4 characters and a match at 7,
                // the first run is skipped (7 - 0 >= 5). In the second run, 7 - 5 = 2, so the
                // match begins at character 2.
                if (remainChars <= 0 && offsets[offset] - index >= glyphLength)
                    {
                    index += glyphLength;
                    continue;
                }

                // Walks the run's characters, with width holding the x position of character i
                // from the start of the run.
                for (int i = 0; i < glyphLength; i++)
                {
                    double rectWidth = 0;

                    if (i == offsets[offset] - index)
                        remainChars = pattern.Length;

                    if (remainChars > 0)
                    {
                        int j;
                        // Consumes characters up to the end of the match or the end of the run.
                        // When a match completes, offset moves on to the next one.
                        for (j = i; j < glyphLength && remainChars > 0; j++)
                        {
                            rectWidth += AdvanceWidth(glyph.glyphRun, j);
                            remainChars--;
                            if (remainChars == 0) offset++;
                        }

                        // Built in the run's own units and turned into screen pixels once whole.
                        // Height is the smaller of the run's bounds and cap height times em size,
                        // e.g. 0.7 * 16 = 11.2.
                        Rect rect = new Rect(
                            new Point(width, 0),
                            new Size(
                                rectWidth,
                                Math.Min(glyph.bounds.Height, glyph.glyphRun.GlyphTypeface.CapsHeight * glyph.glyphRun.FontRenderingEmSize))
                            );

                        // Moves from run-relative x into the visual's coordinates using the
                        // drawing bounds.
                        rect.Offset(glyph.bounds.X, glyph.bounds.Y);

                        // Snapped to whole units, with the width trimmed by one, before inflation
                        // is applied.
                        rect.X = Math.Truncate(rect.X);
                        rect.Y = Math.Truncate(rect.Y);

                        rect.Width = Math.Round(rect.Width - 1);
                        rect.Height = Math.Round(rect.Height);

                        rect.X -= inflation.Left;
                        rect.Y -= inflation.Top;

                        rect.Width += (inflation.Left + inflation.Right);
                        rect.Height += (inflation.Top + inflation.Bottom);

                        // The two corners are mapped through the visual that draws this run, so
                        // runs in different elements end up in a common screen space.
                        highlightRects.Add(new Rect(glyph.visual.PointToScreen(rect.TopLeft), glyph.visual.PointToScreen(rect.BottomRight)));

                        // All matches are placed, so scanning stops.
                        if (offset == offsets.Count)
                            break;
                    }

                    // The match continues into the next run. remainChars carries over, and that
                    // run resumes at character 0 without a new match check.
                    if (remainChars > 0)
                        break;

                    width += AdvanceWidth(glyph.glyphRun, i);
                }

                if (offset == offsets.Count)
                    break;

                // index becomes the position in the joined text of the next run's first character.
                index += glyphLength;
            }

            return highlightRects;
        }

        /// <summary>
        /// The advance of the glyphs of the cluster that starts at this character. A character
        /// inside a cluster (a ligature or a surrogate pair) adds nothing.
        /// </summary>
        private static double AdvanceWidth(GlyphRun run, int charIndex)
        {
            IList<ushort> map = run.ClusterMap;
            // Without a cluster map, character i is taken to be glyph i.
            if (map == null)
                return run.AdvanceWidths[charIndex];
            if (charIndex > 0 && map[charIndex] == map[charIndex - 1])
                return 0;
            int next = charIndex + 1;
            while (next < map.Count && map[next] == map[charIndex])
                next++;
            // The cluster's glyphs end where the next cluster begins, or at the last glyph. For
            // example, with map [0,0,1], character 0 sums glyph 0, character 1 returns 0, and
            // character 2 sums glyphs 1 to the end.
            int glyphEnd = next < map.Count ? map[next] : run.AdvanceWidths.Count;
            double width = 0;
            for (int g = map[charIndex]; g < glyphEnd; g++)
                width += run.AdvanceWidths[g];
            return width;
        }

        #endregion
    }
}
