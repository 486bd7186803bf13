/*
 * Holds two kinds of code inside the partial AlwaysColorCodeTransform class. One is a combination
 * generator for the taste-play strategy, which builds every unordered selection of a given size
 * from a row of numbers. The other is a set of small factory classes that implement
 * iProducePlayClass. Each factory hands the MainForm it receives to one play class and returns the
 * result as iPlayClass. A new object is built on each call, so the factories keep no state of
 * their own.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace GameBot
{
	internal partial class AlwaysColorCodeTransform
	{
		public partial class AlwaysColorCodeTransformTastePlay : iPlayGameStrategy, iCodeTransformCellClick
		{
			/// <summary>
			/// Only the first row of p_nLnAstSelectedNumber is read. Results come out in increasing
			/// index order and keep the row's element order inside each array. The list must have
			/// at least one row, and selectCount must be between 1 and that row's length, or the
			/// index reads throw.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private List<string[]> GetAllArrange(List<string[]> p_nLnAstSelectedNumber, int selectCount)
			{
				List<string[]> result = new List<string[]>();
				int numberCount = p_nLnAstSelectedNumber[0].Length;
				// Holds the current combination as strictly increasing positions. It starts at
				// 0..selectCount-1, which is the first combination in order.
				int[] indices = new int[selectCount];
				int lastIndex = selectCount - 1;
				for (int i = 0; i < selectCount; i++)
				{
					indices[i] = i;
				}
				while (true)
				{
					List<string> combination = new List<string>();
					for (int j = 0; j < selectCount; j++)
					{
						combination.Add(p_nLnAstSelectedNumber[0][indices[j]]);
					}
					result.Add(combination.ToArray());
					// Advances like an odometer. The last slot moves forward first, while it can
					// still move.
					if (indices[lastIndex] < numberCount - 1)
					{
						indices[lastIndex]++;
					}
					else
					{
						int position = lastIndex;
						// Walks left over the tail run of consecutive positions. That run is
						// already packed against the end of the row and cannot move forward.
						while (position > 0 && indices[position - 1] == indices[position] - 1)
						{
							position--;
						}
						// If the run reaches slot 0, the positions are the final combination,
						// numberCount-selectCount up to numberCount-1. For 4 numbers choose 2, the
						// output is {0,1},{0,2},{0,3},{1,2},{1,3},{2,3}, and the loop stops here
						// after {2,3}, giving 6 results.
						if (position == 0)
						{
							return result;
						}
						// Bumps the slot just left of the packed run. The slots after it are then
						// reset to consecutive values, which keeps the positions strictly
						// increasing.
						indices[position - 1]++;
						for (int k = position; k < selectCount; k++)
						{
							indices[k] = indices[k - 1] + 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Each factory below works the same way. It passes the given MainForm to its play class
		/// constructor and returns the new instance.
		/// </summary>
		public class AlwaysColorCodeTransformFiveStarsPlayClass : iProducePlayClass
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
			{
				return new AlwaysColorCodeTransformFiveStars(p_oMainFormobject);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public AlwaysColorCodeTransformFiveStarsPlayClass()
				: base()
			{
			}
		}

		public class AlwaysColorCodeTransformFourStarsPlayClass : iProducePlayClass
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
			{
				return new AlwaysColorCodeTransformFourStars(p_oMainFormobject);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public AlwaysColorCodeTransformFourStarsPlayClass()
				: base()
			{
			}
		}

		public class AlwaysColorCodeTransformTheLastThreePlayClass : iProducePlayClass
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
			{
				return new AlwaysColorCodeTransformTheLastThree(p_oMainFormobject);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public AlwaysColorCodeTransformTheLastThreePlayClass()
				: base()
			{
			}
		}

		public class AlwaysColorCodeTransformTheFirstThreePlayClass : iProducePlayClass
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
			{
				return new AlwaysColorCodeTransformTheFirstThree(p_oMainFormobject);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public AlwaysColorCodeTransformTheFirstThreePlayClass()
				: base()
			{
			}
		}

		public class AlwaysColorCodeTransformMidThreePlayClass : iProducePlayClass
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
			{
				return new AlwaysColorCodeTransformMidThree(p_oMainFormobject);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public AlwaysColorCodeTransformMidThreePlayClass()
				: base()
			{
			}
		}

		/// <summary>
		/// Like the others, this factory returns a separate AlwaysColorCodeTransformTwoStars for
		/// each call.
		/// </summary>
		public class AlwaysColorCodeTransformTwoStarsPlayClass : iProducePlayClass
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
			{
				return new AlwaysColorCodeTransformTwoStars(p_oMainFormobject);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public AlwaysColorCodeTransformTwoStarsPlayClass()
				: base()
			{
			}
		}

		public class AlwaysColorCodeTransformPositioningBilePlayClass : iProducePlayClass
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
			{
				return new AlwaysColorCodeTransformPositioningBile(p_oMainFormobject);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public AlwaysColorCodeTransformPositioningBilePlayClass()
				: base()
			{
			}
		}

		public class AlwaysColorCodeTransformNotPositioningPlayClass : iProducePlayClass
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
			{
				return new AlwaysColorCodeTransformNotPositioning(p_oMainFormobject);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public AlwaysColorCodeTransformNotPositioningPlayClass()
				: base()
			{
			}
		}

		public class AlwaysColorCodeTransformSizeOrSingleOrDoublePlayClass : iProducePlayClass
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
			{
				return new AlwaysColorCodeTransformSizeOrSingleOrDouble(p_oMainFormobject);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public AlwaysColorCodeTransformSizeOrSingleOrDoublePlayClass()
				: base()
			{
			}
		}

		public class AlwaysColorCodeTransformOptionalPlayClass : iProducePlayClass
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
			{
				return new AlwaysColorCodeTransformOptional(p_oMainFormobject);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public AlwaysColorCodeTransformOptionalPlayClass()
				: base()
			{
			}
		}

		/// <summary>
		/// Creates AlwaysColorCodeTransformTaste. The taste strategy's combination generator is
		/// defined above in the same partial class.
		/// </summary>
		public class AlwaysColorCodeTransformTastePlayClass : iProducePlayClass
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
			{
				return new AlwaysColorCodeTransformTaste(p_oMainFormobject);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public AlwaysColorCodeTransformTastePlayClass()
				: base()
			{
			}
		}
	}
}
