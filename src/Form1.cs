/*
 * Benchmarks square dense matrix multiplication in several ways on one form. The generate button
 * builds random A and B with Math.NET and copies the same values into two-dimensional arrays and
 * flat row-major arrays. Each timing button multiplies them by its own method and appends the
 * elapsed milliseconds to the text box. The hand-written methods rebuild myMatrixC as zeros and
 * add into it with +=, so each run starts from zero; the Math.NET buttons write into mathMatrixC
 * instead. The two block methods pack A and B into 2x2 tiles and multiply tile pairs through
 * VinShtr.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;

using MathNet.Numerics;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Double;

namespace ParallComp_1
{
    public partial class Form1 : Form
    {
        string tempstr;
        //Создаем объекты, которые хранят в себе матрицы
        //MathNet.Numerics
        Matrix<double> mathMatrixA, mathMatrixB, mathMatrixC;
        //Для своих методов:

        //двумерные матрицы
        double[,] myMatrixA, myMatrixB, myMatrixC;
        //одномерные матрицы
        double[] myOneDemMatrixA, myOneDemMatrixB, myOneDemMatrixC;
        //еще двумерные матрицы, но представленные в виде листа массивов
        List<double[]> mA, mB;
        double[] tempmatrixA, tempmatrixB;

        //Переменная матрицы, размер по умолчанию 2000
        int matrixDemension = 2000;

        //Инициализация компонентов формы
        public Form1()
        {
            // InitializeComponent builds the controls and connects each button's Click event to
            // the matching handler below.
            InitializeComponent();
        }


        private void Button1_Click(object sender, EventArgs e)
        {
            // The size is read only here, so changing the spinner does nothing until generate is
            // clicked again. The matrices used by the timing buttons stay null until this handler
            // has run once.
            matrixDemension = (int)numericUpDown_MatrixDemension.Value;
            // Clearing the text box starts a new log of timings for the newly generated matrices.
            textBox1.Text = "";
            //запихиваем случайно-генерируемые матрицы в объекты
            mathMatrixA = Matrix<Double>.Build.Random(matrixDemension, matrixDemension);
            mathMatrixB = Matrix<Double>.Build.Random(matrixDemension, matrixDemension);

            // mathMatrixC starts as an all-zero n×n matrix, so the Math.NET buttons have a result
            // matrix of matching shape to write into.
            mathMatrixC = DenseMatrix.OfArray(new double[matrixDemension, matrixDemension]);
            myMatrixA = new double[matrixDemension, matrixDemension];
            myMatrixB = new double[matrixDemension, matrixDemension];
            myMatrixC = new double[matrixDemension, matrixDemension];
            myOneDemMatrixA = new double[matrixDemension * matrixDemension];
            myOneDemMatrixB = new double[matrixDemension * matrixDemension];
            myOneDemMatrixC = new double[matrixDemension * matrixDemension];

            // Copies each random value into both layouts, so every method multiplies the same A
            // and B. In the flat arrays element [c, i] sits at c * n + i; for example, with n = 4,
            // element [1, 2] is at index 6.
            for (int c = 0; c < matrixDemension; c++)
                for (int i = 0; i < matrixDemension; i++)
                {
                    myMatrixA[c, i] = mathMatrixA[c, i];
                    myMatrixB[c, i] = mathMatrixB[c, i];
                    myOneDemMatrixA[c * matrixDemension + i] = mathMatrixA[c, i];
                    myOneDemMatrixB[c * matrixDemension + i] = mathMatrixB[c, i];
                }
        }

        //умножение методом Винограда-Штрассена
        private double[] VinShtr(double A11, double A12, double A21, double A22, double B11,
                                        double B12, double B21, double B22)
        {
            // Multiplies one pair of 2x2 blocks with seven multiplications instead of eight, built
            // from the S sums of A and the T sums of B. The returned array holds C11, C12, C21,
            // C22 in that order. For example, A = identity and B = [[1,2],[3,4]] give S = 1,0,1,0
            // and T = 1,3,2,0. The products P1..P7 are 0,1,0,2,1,0,0, so P12 = 1 and P123 = 3. The
            // result is 1, 2, 3, 4, which equals B.
            double[] result = new double[4];


            double S1 = A21 + A22;
            double S2 = S1 - A11;
            double S3 = A11 - A21;
            double S4 = A12 - S2;

            double T1 = B12 - B11;
            double T2 = B22 - T1;
            double T3 = B22 - B12;
            double T4 = T2 - B21;

            double P1 = S2 * T2;
            double P2 = A11 * B11;
            double P3 = A12 * B21;
            double P4 = S3 * T3;
            double P5 = S1 * T1;
            double P6 = S4 * B22;
            double P7 = A22 * T4;

            // P12 and P123 are partial sums shared by C12, C21 and C22, so those three results add
            // or subtract a single extra term each instead of recomputing them.
            double P12 = P1 + P2;
            double P123 = P12 + P4;
            result[0] = P2 + P3;
            result[1] = P12 + P5 + P6;
            result[2] = P123 - P7;
            result[3] = P123 + P5;
            return result;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        //Паралельный, строка на столбец
        private void ButtonMetodParall_Click(object sender, EventArgs e)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            // A new zero matrix is needed because every cell is built by +=; reusing the old C
            // would add to the previous product.
            myMatrixC = new double[matrixDemension, matrixDemension];
            // Parallel.For hands rows of C to thread-pool threads. Iteration y writes only row y,
            // so no two threads touch the same cell and no lock is needed. The call returns only
            // after all rows are done, so the stopwatch covers the whole product.
            Parallel.For(0, matrixDemension, y =>
            {
                // For a fixed row y, each column i sums A[y,j] * B[j,i]. B is read down a column,
                // moving a whole row's length between steps.
                for (int i = 0; i < matrixDemension; i++)
                {
                    for (int j = 0; j < matrixDemension; j++)
                    {
                        myMatrixC[y, i] += myMatrixA[y, j] * myMatrixB[j, i];
                    }
                }
            });
            sw.Stop();
            textBox1.Text += String.Format("Время выполнения {0} мс", sw.ElapsedMilliseconds) + Environment.NewLine;

        }

        //Паралельный, строка на столбец, одномерные массивы
        private void ButtonMetodParall2_Click(object sender, EventArgs e)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            myMatrixC = new double[matrixDemension, matrixDemension];
            // Uses the same row split as method 1, but reads A and B from the flat arrays: A[i,k]
            // is at i*n+k and B[k,j] is at k*n+j. C stays two-dimensional.
            Parallel.For(0, matrixDemension, i =>
            {
                for (int j = 0; j < matrixDemension; j++)
                {
                    for (int k = 0; k < matrixDemension; k++)
                    {
                        myMatrixC[i, j] += myOneDemMatrixA[i * matrixDemension + k] * myOneDemMatrixB[k * matrixDemension + j];
                    }
                }
            });
            sw.Stop();
            textBox1.Text += String.Format("Время выполнения {0} мс", sw.ElapsedMilliseconds) + Environment.NewLine;
        }

        //Метод3:
        //Предварительная обработка: создается транспонированая матрица, паралельно
        //Параллельно, строка на строку
        private void ButtonMethodParall3_Click(object sender, EventArgs e)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            myMatrixC = new double[matrixDemension, matrixDemension];

            // Row y of the transposed copy is column y of B, so the inner product below walks
            // both arrays with stride 1. The shared flat B stays as it is for the other methods.
            double[] transposedB = new double[matrixDemension * matrixDemension];
            // The transpose pass is also split by rows of the copy, each iteration writing its own
            // n entries. It reads mathMatrixB, which holds the same values as the flat B. The
            // stopwatch counts this pass too.
            Parallel.For(0, matrixDemension, y =>
            {
                for (int i = 0; i < matrixDemension; i++)
                {
                    transposedB[y * matrixDemension + i] = mathMatrixB[i, y];
                }
            });

            // Both operands are now indexed by k with stride 1, so C[i,j] is the dot product of
            // row i of A and row j of transposedB.
            Parallel.For(0, matrixDemension, i =>
            {
                for (int j = 0; j < matrixDemension; j++)
                {
                    for (int k = 0; k < matrixDemension; k++)
                    {
                        myMatrixC[i, j] += myOneDemMatrixA[i * matrixDemension + k] * transposedB[j * matrixDemension + k];
                    }
                }
            });
            sw.Stop();
            textBox1.Text += String.Format("Время выполнения {0} мс", sw.ElapsedMilliseconds) + Environment.NewLine;
        }

        //Последовательный режим, однопоточное(обычное) перемножение матриц
        private void ButtonMethodSlow_Click(object sender, EventArgs e)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            myMatrixC = new double[matrixDemension, matrixDemension];
            // Single-threaded reference: the plain i, j, k triple loop over the two-dimensional
            // arrays, with B read down columns.
            for (int i = 0; i < matrixDemension; i++)
            {
                for (int j = 0; j < matrixDemension; j++)
                {
                    for (int k = 0; k < matrixDemension; k++)
                    {
                        myMatrixC[i, j] += myMatrixA[i, k] * myMatrixB[k, j];
                    }
                }
            }

            sw.Stop();
            textBox1.Text += String.Format("Время выполнения {0} мс", sw.ElapsedMilliseconds) + Environment.NewLine;
        }
        //Однопоточный, строка*столбец, одномерные массивы
        private void ButtonOneThMet1_Click(object sender, EventArgs e)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            myMatrixC = new double[matrixDemension, matrixDemension];

            // Same loop order as the slow method, but A and B come from the flat arrays, which
            // isolates the cost of two-dimensional indexing.
            for (int i = 0; i < matrixDemension; i++)
            {
                for (int j = 0; j < matrixDemension; j++)
                {
                    for (int k = 0; k < matrixDemension; k++)
                    {
                        myMatrixC[i, j] += myOneDemMatrixA[i * matrixDemension + k] * myOneDemMatrixB[k * matrixDemension + j];
                    }
                }
            }
            sw.Stop();
            textBox1.Text += String.Format("Время выполнения {0} мс", sw.ElapsedMilliseconds) + Environment.NewLine;
        }
        //Однопоточный, строка*строка, одномерные массивы
        private void ButtonOneThMet2_Click(object sender, EventArgs e)
        {

            Stopwatch sw = new Stopwatch();
            sw.Start();
            myMatrixC = new double[matrixDemension, matrixDemension];

            double[] transposedB = new double[matrixDemension * matrixDemension];
            // Sequential form of method 3's transpose, transposedB[y*n+i] = B[i,y]. Its time is
            // included in the measurement.
            for (int y = 0; y < matrixDemension; y++)
            {
                for (int i = 0; i < matrixDemension; i++)
                {
                    transposedB[y * matrixDemension + i] = mathMatrixB[i, y];
                }
            }


            // Each C[i,j] is the dot product of row i of A and row j of the transposed copy, both
            // read with stride 1.
            for (int i = 0; i < matrixDemension; i++)
            {
                for (int j = 0; j < matrixDemension; j++)
                {
                    for (int k = 0; k < matrixDemension; k++)
                    {
                        myMatrixC[i, j] += myOneDemMatrixA[i * matrixDemension + k] * transposedB[j * matrixDemension + k];
                    }
                }
            }

            sw.Stop();
            textBox1.Text += String.Format("Время выполнения {0} мс", sw.ElapsedMilliseconds) + Environment.NewLine;
        }

        //Однопоточный, быстрое умножение, метод Винограда-Штрассена
        private void ButtonOneThMetShar_Click(object sender, EventArgs e)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            myMatrixC = new double[matrixDemension, matrixDemension];

            // Packs A into 2x2 tiles stored four values at a time: top-left, top-right,
            // bottom-left, bottom-right. Tiles are taken row by row. A tile row holds n/2 tiles of
            // 4 values (2n values), so tile row x/2 starts at x*n. For n = 4, the tiles at (0,0),
            // (0,2), (2,0), (2,2) land at offsets 0, 4, 8, 12.
            double[] tempmatrixA = new double[matrixDemension * matrixDemension];
            int number = 0;
            // The dimension must be even. With an odd one, the x+1 and y+1 reads pass the last row
            // or the packed array's end, and the access throws IndexOutOfRangeException.
            for (int x = 0; x < matrixDemension; x += 2)
                for (int y = 0; y < matrixDemension; y += 2)
                {
                    tempmatrixA[number] = myOneDemMatrixA[x * matrixDemension + y];
                    tempmatrixA[number + 1] = myOneDemMatrixA[x * matrixDemension + y + 1];
                    tempmatrixA[number + 2] = myOneDemMatrixA[(x + 1) * matrixDemension + y];
                    tempmatrixA[number + 3] = myOneDemMatrixA[(x + 1) * matrixDemension + y + 1];
                    number += 4;
                }

            // Packs B with the same order inside each tile, but takes tiles column by column, with
            // x as the tile column. Tile column j/2 then starts at j*n, and the next 2n values
            // hold every tile down that column. For n = 4, the tiles (0,0), (2,0), (0,2), (2,2)
            // land at 0, 4, 8, 12.
            double[] tempmatrixB = new double[matrixDemension * matrixDemension];
            int number2 = 0;
            for (int x = 0; x < matrixDemension; x += 2)
                for (int y = 0; y < matrixDemension; y += 2)
                {
                    tempmatrixB[number2] = myOneDemMatrixB[y * matrixDemension + x];
                    tempmatrixB[number2 + 1] = myOneDemMatrixB[y * matrixDemension + x + 1];
                    tempmatrixB[number2 + 2] = myOneDemMatrixB[(y + 1) * matrixDemension + x];
                    tempmatrixB[number2 + 3] = myOneDemMatrixB[(y + 1) * matrixDemension + x + 1];
                    number2 += 4;
                }

            // For each 2x2 tile of C at (i,j), k steps by 4 through n/2 tile pairs: A's tile (i,
            // k/2) with B's tile (k/2, j). For example, with n = 4, i = 2 and j = 2, both start
            // indexes are 8. At k = 0 the pair is A(2,0) with B(0,2), and at k = 4 it is A(2,2)
            // with B(2,2).
            for (int i = 0; i < matrixDemension; i += 2)
                for (int j = 0; j < matrixDemension; j += 2)
                {

                    int first_index = i * matrixDemension;
                    int second_index = j * matrixDemension;
                    for (int k = 0; k < matrixDemension + matrixDemension; k += 4)
                    {
                        double[] temp = VinShtr(tempmatrixA[first_index + k], tempmatrixA[first_index + k + 1],
                                                tempmatrixA[first_index + k + 2], tempmatrixA[first_index + k + 3],
                                                tempmatrixB[second_index + k], tempmatrixB[second_index + k + 1],
                                                tempmatrixB[second_index + k + 2], tempmatrixB[second_index + k + 3]);
                        // Adding each block product into the four cells of C's tile sums over all
                        // tile pairs, which gives the block-wise matrix product.
                        myMatrixC[i, j] += temp[0];
                        myMatrixC[i, j + 1] += temp[1];
                        myMatrixC[i + 1, j] += temp[2];
                        myMatrixC[i + 1, j + 1] += temp[3];
                    }
                }
            sw.Stop();
            textBox1.Text += String.Format("Время выполнения {0} мс", sw.ElapsedMilliseconds) + Environment.NewLine;
        }

        //Математические библиотеки, однопоточный, умножение MathNet.Numerics
        private void ButtonMathNet_Click(object sender, EventArgs e)
        {
            // The threading choice is global for Math.NET and is set again from the checkbox on
            // every click, inside the timed span.
            Stopwatch sw = new Stopwatch();
            sw.Start();
            //Если не выбрали чекбокст многопоточности
            if (!checkBox_Thread.Checked)
                MathNet.Numerics.Control.UseSingleThread();
            else
                MathNet.Numerics.Control.UseMultiThreading();
            // A native provider chosen by the MKL or OpenBLAS button stays global, so the default
            // one is chosen again here.
            MathNet.Numerics.Control.UseDefaultProviders();
            // Multiply stores A·B into mathMatrixC. The measured time also includes the threading
            // and provider calls above.
            mathMatrixA.Multiply(mathMatrixB, mathMatrixC);
            sw.Stop();
            textBox1.Text += String.Format("Время выполнения {0} мс", sw.ElapsedMilliseconds) + Environment.NewLine;
        }



        //MathNet.Numerics + MKL
        private void ButtonMKL_Click(object sender, EventArgs e)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            //Если не выбрали чекбокст многопоточности
            if (!checkBox_Thread.Checked)
                MathNet.Numerics.Control.UseSingleThread();
            else
                MathNet.Numerics.Control.UseMultiThreading();
            // Choosing a native provider changes the library's global state until another
            // Math.NET button chooses again.
            MathNet.Numerics.Control.UseNativeMKL();
            // As with the default provider, the timed span includes the switch to MKL, not only
            // the product.
            mathMatrixA.Multiply(mathMatrixB, mathMatrixC);
            sw.Stop();
            textBox1.Text += String.Format("Время выполнения {0} мс", sw.ElapsedMilliseconds) + Environment.NewLine;
        }

        //MathNet.Numerics + OpenBLAS
        private void ButtonOpenBLAS_Click(object sender, EventArgs e)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            //Если не выбрали чекбокст многопоточности
            if (!checkBox_Thread.Checked)
                MathNet.Numerics.Control.UseSingleThread();
            else
                MathNet.Numerics.Control.UseMultiThreading();
            // Same global provider switch as above, here to OpenBLAS.
            MathNet.Numerics.Control.UseNativeOpenBLAS();
            // The measured time includes the switch to OpenBLAS as well as the multiplication.
            mathMatrixA.Multiply(mathMatrixB, mathMatrixC);
            sw.Stop();
            textBox1.Text += String.Format("Время выполнения {0} мс", sw.ElapsedMilliseconds) + Environment.NewLine;
        }


        //Методы для матриц моего собственного перемножения:

        //Метод 4
        private void ButtonMethodParall4_Click(object sender, EventArgs e)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            myMatrixC = new double[matrixDemension, matrixDemension];

            //copy tempmatrix A, B передадим в виде одномерных масивов, чтоб шустрей работали

            double[] tempmatrixA = new double[matrixDemension * matrixDemension];
            int number = 0;
            // Uses the same tile packing as the single-threaded block method, with the same
            // even-dimension requirement. It runs sequentially before the parallel part and is
            // counted in the timing.
            for (int i = 0; i < matrixDemension; i += 2)
                for (int j = 0; j < matrixDemension; j += 2)
                {
                    tempmatrixA[number] = myOneDemMatrixA[i * matrixDemension + j];
                    tempmatrixA[number + 1] = myOneDemMatrixA[i * matrixDemension + j + 1];
                    tempmatrixA[number + 2] = myOneDemMatrixA[(i + 1) * matrixDemension + j];
                    tempmatrixA[number + 3] = myOneDemMatrixA[(i + 1) * matrixDemension + j + 1];
                    number += 4;
                }

            double[] tempmatrixB = new double[matrixDemension * matrixDemension];
            int number2 = 0;
            for (int i = 0; i < matrixDemension; i += 2)
                for (int j = 0; j < matrixDemension; j += 2)
                {
                    tempmatrixB[number2] = myOneDemMatrixB[j * matrixDemension + i];
                    tempmatrixB[number2 + 1] = myOneDemMatrixB[j * matrixDemension + i + 1];
                    tempmatrixB[number2 + 2] = myOneDemMatrixB[(j + 1) * matrixDemension + i];
                    tempmatrixB[number2 + 3] = myOneDemMatrixB[(j + 1) * matrixDemension + i + 1];
                    number2 += 4;
                }

            // Iteration c owns tile row i = 2c, so it writes only rows i and i+1 of C and
            // iterations never share a cell. The n/2 iterations cover every row when n is even.
            Parallel.For(0, matrixDemension / 2, c =>
            {
                int i = c * 2;
                for (int j = 0; j < matrixDemension; j += 2)
                {
                    // These start indexes follow the packing layout: tile row i/2 of A and tile
                    // column j/2 of B both begin 2n values apart, at i*n and j*n.
                    int first_index = i * matrixDemension;
                    int second_index = j * matrixDemension;
                    for (int k = 0; k < matrixDemension + matrixDemension; k += 4)
                    {
                        double[] temp = VinShtr(tempmatrixA[first_index + k], tempmatrixA[first_index + k + 1],
                                                tempmatrixA[first_index + k + 2], tempmatrixA[first_index + k + 3],
                                                tempmatrixB[second_index + k], tempmatrixB[second_index + k + 1],
                                                tempmatrixB[second_index + k + 2], tempmatrixB[second_index + k + 3]);
                        myMatrixC[i, j] += temp[0];
                        myMatrixC[i, j + 1] += temp[1];
                        myMatrixC[i + 1, j] += temp[2];
                        myMatrixC[i + 1, j + 1] += temp[3];
                    }
                }
            });
            sw.Stop();
            textBox1.Text += String.Format("Время выполнения {0} мс", sw.ElapsedMilliseconds) + Environment.NewLine;
        }
    }
}
