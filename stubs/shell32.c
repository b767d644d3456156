/* Stand-in for the Windows shell's Shell32.dll, built only where the OS is not Windows.
 * ExtractIcon gives a blank 16x16 image in place of the icon asked for. Under Mono an icon
 * handle is a libgdiplus image, which Icon.FromHandle accepts. */
#include <stddef.h>

typedef struct GpBitmap GpBitmap;
extern int GdipCreateBitmapFromScan0(int width, int height, int stride, int format,
                                     unsigned char *scan0, GpBitmap **bitmap);

#define PixelFormat32bppARGB 0x0026200A

void *ExtractIcon(void *hInst, const char *fileName, int index)
{
    GpBitmap *bitmap = NULL;
    (void)hInst; (void)fileName; (void)index;
    if (GdipCreateBitmapFromScan0(16, 16, 0, PixelFormat32bppARGB, NULL, &bitmap) != 0)
        return NULL;
    return bitmap;
}
