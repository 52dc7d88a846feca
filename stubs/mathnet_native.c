/*
 * Stand-in for Math.NET Numerics' native provider libraries MathNet.Numerics.MKL.dll and
 * MathNET.Numerics.OpenBLAS.dll, which are not served for this machine. This one file is
 * built twice (with -DPROVIDER_MKL for the MKL name) into ELF shared objects under those
 * names. It holds only the entry points that Math.NET calls on the way to a dense product;
 * the product itself is computed by the system's OpenBLAS (cblas_dgemm).
 */
#include <cblas.h>

void openblas_set_num_threads(int num_threads);

#ifdef PROVIDER_MKL
#define REVISION 14
#define LINEAR_ALGEBRA_MAJOR 2
#else
#define REVISION 1
#define LINEAR_ALGEBRA_MAJOR 1
#endif

/* Answers Math.NET's capability queries: 0 and 1 are its probe, 64 the revision, 66 whether
 * the thread count can be set, 128 the linear algebra major version; MKL also reports the
 * Fourier transform (384) and sparse solver (512) majors. Anything else is not supported. */
int query_capability(int capability)
{
    switch (capability)
    {
    case 1: return -1;
    case 64: return REVISION;
    case 66: return 1;
    case 128: return LINEAR_ALGEBRA_MAJOR;
#ifdef PROVIDER_MKL
    case 384: return 1;
    case 512: return 1;
#endif
    default: return 0;
    }
}

void set_max_threads(int num_threads)
{
    openblas_set_num_threads(num_threads);
}

/* c = alpha*op(x)*op(y) + beta*c on column-major arrays, op(x) m×k and op(y) k×n; transA and
 * transB carry CBLAS's values (111 no transpose, 112 transpose, 113 conjugate transpose). */
void d_matrix_multiply(int transA, int transB, int m, int n, int k, double alpha,
                       const double* x, const double* y, double beta, double* c)
{
    int lda = transA == CblasNoTrans ? m : k;
    int ldb = transB == CblasNoTrans ? k : n;
    cblas_dgemm(CblasColMajor, (enum CBLAS_TRANSPOSE)transA, (enum CBLAS_TRANSPOSE)transB,
                m, n, k, alpha, x, lda, y, ldb, beta, c, m);
}
