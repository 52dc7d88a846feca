/*
 * These tests drive the Windows Forms Form1 through reflection. A test shows the form, sets the
 * size and the threading box, and presses buttons with PerformClick. It then reads private fields
 * and checks them against a product computed by plain loops from the generated Math.NET matrices.
 * Other tests run the assembly's entry point on its own STA thread to find the window it opens.
 * The remaining tests check the linear algebra provider and MaxDegreeOfParallelism that Math.NET
 * holds globally after a click.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.Providers.LinearAlgebra;
using Xunit;

// The forms and Math.NET's provider settings are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ParallComp_1.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Matrix dimension for every test, so the flat arrays hold 36 values indexed as i * Size +
        /// j.
        /// </summary>
        const int Size = 6;

        /// <summary>
        /// A misspelt name makes GetField return null and the call throw; a wrong T makes the cast
        /// throw.
        /// </summary>
        static T Field<T>(Form1 form, string name) =>
            (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        static void Click(Form1 form, string button) => Field<Button>(form, button).PerformClick();

        // A shown form, as Program.Main opens it, after "Сгенерировать" at size 6.
        static Form1 Generated(bool multithreaded = false)
        {
            var form = new Form1();
            // PerformClick raises Click only when the button can be selected, which needs a
            // visible form.
            form.Show();
            // The size must be set before button1 is clicked, since generation reads it then.
            Field<NumericUpDown>(form, "numericUpDown_MatrixDemension").Value = Size;
            Field<CheckBox>(form, "checkBox_Thread").Checked = multithreaded;
            Click(form, "button1");
            return form;
        }

        // A·B by the definition, independent of Math.NET's provider under test.
        static double[,] Product(Form1 form)
        {
            var a = Field<Matrix<double>>(form, "mathMatrixA");
            var b = Field<Matrix<double>>(form, "mathMatrixB");
            // Entries start at zero and accumulate, e.g. c[0,0] = a[0,0]*b[0,0] + … +
            // a[0,5]*b[5,0].
            var c = new double[a.RowCount, b.ColumnCount];
            for (int i = 0; i < a.RowCount; i++)
                for (int j = 0; j < b.ColumnCount; j++)
                    for (int k = 0; k < a.ColumnCount; k++)
                        c[i, j] += a[i, k] * b[k, j];
            return c;
        }

        /// <summary>
        /// Precision 10 rounds both values to ten decimals, which absorbs the different summation
        /// orders a provider may use.
        /// </summary>
        static void AssertProduct(double[,] expected, Func<int, int, double> actual)
        {
            for (int i = 0; i < expected.GetLength(0); i++)
                for (int j = 0; j < expected.GetLength(1); j++)
                    Assert.Equal(expected[i, j], actual(i, j), 10);
        }

        static void AssertOneTimeLine(Form1 form)
        {
            // RemoveEmptyEntries drops a trailing newline, so exactly one non-empty timing line
            // must remain.
            var lines = Field<TextBox>(form, "textBox1").Text.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Single(lines);
            Assert.Matches(new Regex(@"^Время выполнения \d+ мс$"), lines[0]);
        }

        [Fact]
        public void MainOpensForm1WithItsControls()
        {
            // Forms already open from earlier tests are excluded so they are not taken for the new
            // window.
            var before = Application.OpenForms.OfType<Form1>().ToList();
            Form1 shown = null;
            // Windows Forms needs a single-threaded apartment, so the entry point runs on its own
            // STA thread.
            var ui = new Thread(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // Polls up to 100 times at 100 ms, about ten seconds, for the window to appear.
            for (int wait = 0; shown == null && wait < 100; wait++)
            {
                Thread.Sleep(100);
                shown = Application.OpenForms.OfType<Form1>().FirstOrDefault(f => f.Visible && !before.Contains(f));
            }
            Assert.NotNull(shown);
            // Collects the text of top-level controls and of their direct children only, one level
            // deep.
            var texts = shown.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Prepend(c)).Select(c => c.Text).ToList();
            foreach (var text in new[] { "Сгенерировать", "Один поток", "Несколько потоков", "Метод 4", "Многопоточность", "Math.Numerics", "MKL", "OpenBLAS" })
                Assert.Contains(text, texts);
            // Close must run on the form's own thread. Closing it is expected to let Main return
            // so that Join succeeds.
            shown.Invoke(new Action(shown.Close));
            Assert.True(ui.Join(10000));
        }

        [Fact]
        public void GenerateFillsEveryFormOfAAndBWithTheSameValues()
        {
            var form = Generated();
            var a = Field<Matrix<double>>(form, "mathMatrixA");
            var b = Field<Matrix<double>>(form, "mathMatrixB");
            Assert.Equal(Size, a.RowCount);
            Assert.Equal(Size, b.ColumnCount);
            // The length of A's flat copy confirms it holds Size × Size values.
            Assert.Equal(Size * Size, Field<double[]>(form, "myOneDemMatrixA").Length);
            for (int i = 0; i < Size; i++)
                for (int j = 0; j < Size; j++)
                {
                    Assert.Equal(a[i, j], Field<double[,]>(form, "myMatrixA")[i, j]);
                    Assert.Equal(b[i, j], Field<double[,]>(form, "myMatrixB")[i, j]);
                    Assert.Equal(a[i, j], Field<double[]>(form, "myOneDemMatrixA")[i * Size + j]);
                    Assert.Equal(b[i, j], Field<double[]>(form, "myOneDemMatrixB")[i * Size + j]);
                }
            // Generating alone writes no timing text.
            Assert.Equal("", Field<TextBox>(form, "textBox1").Text);
        }

        [Theory]
        [InlineData("buttonMethodSlow")]
        [InlineData("buttonOneThMet1")]
        [InlineData("buttonOneThMet2")]
        [InlineData("buttonOneThMetShar")]
        [InlineData("buttonMetodParall")]
        [InlineData("buttonMetodParall2")]
        [InlineData("buttonMethodParall3")]
        [InlineData("buttonMethodParall4")]
        public void OwnMethodLeavesTheProductInMyMatrixC(string button)
        {
            var form = Generated();
            // The expected product comes from A and B as generated, before the method runs.
            var expected = Product(form);
            Click(form, button);
            var c = Field<double[,]>(form, "myMatrixC");
            AssertProduct(expected, (i, j) => c[i, j]);
            AssertOneTimeLine(form);
        }

        [Theory]
        [InlineData("buttonMathNet", "", false)]
        [InlineData("buttonMKL", "MKL", true)]
        [InlineData("buttonOpenBLAS", "OpenBLAS", false)]
        public void MathNetButtonLeavesTheProductOnItsProviderSingleThreadedUnlessTicked(string button, string provider, bool multithreaded)
        {
            // Enabling multithreading first makes threads the default degree; an unticked run must
            // then leave exactly 1.
            MathNet.Numerics.Control.UseMultiThreading();
            int threads = MathNet.Numerics.Control.MaxDegreeOfParallelism;
            var form = Generated(multithreaded);
            Click(form, button);
            AssertProduct(Product(form), Field<Matrix<double>>(form, "mathMatrixC").At);
            AssertOneTimeLine(form);
            // An empty provider string matches any provider, so the Math.Numerics case checks only
            // the product and threading.
            Assert.Contains(provider, LinearAlgebraControl.Provider.ToString());
            Assert.Equal(multithreaded ? threads : 1, MathNet.Numerics.Control.MaxDegreeOfParallelism);
        }

        // Each button sets the threading and the provider itself, whatever an unticked OpenBLAS run
        // left in Math.NET's global state; Math.Numerics goes back to Math.NET's default provider.
        [Theory]
        [InlineData("buttonMathNet", null)]
        [InlineData("buttonMKL", "MKL")]
        [InlineData("buttonOpenBLAS", "OpenBLAS")]
        public void TickedRunAfterAnUntickedOpenBLASRunIsMultithreadedOnItsOwnProvider(string button, string provider)
        {
            MathNet.Numerics.Control.UseMultiThreading();
            int threads = MathNet.Numerics.Control.MaxDegreeOfParallelism;
            // Resetting first lets a null provider resolve to the default provider's name before
            // the OpenBLAS run changes it.
            MathNet.Numerics.Control.UseDefaultProviders();
            provider = provider ?? LinearAlgebraControl.Provider.ToString();
            var form = Generated();
            // This unticked run leaves OpenBLAS and single threading behind for the next click to
            // override.
            Click(form, "buttonOpenBLAS");
            // The box is ticked without regenerating, so the second click reuses the same
            // matrices.
            Field<CheckBox>(form, "checkBox_Thread").Checked = true;
            Click(form, button);
            Assert.Contains(provider, LinearAlgebraControl.Provider.ToString());
            Assert.Equal(threads, MathNet.Numerics.Control.MaxDegreeOfParallelism);
        }
    }
}
