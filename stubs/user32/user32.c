/* Stand-in for Windows' user32 on Mono: the program calls DestroyIcon on the handle that
   Bitmap.GetHicon() gave it. Under Mono that handle is a libgdiplus image, so it is released
   with libgdiplus's GdipDisposeImage. Built into libuser32.so beside the .exe. */
extern int GdipDisposeImage(void *image);

int DestroyIcon(void *handle)
{
    return handle != 0 && GdipDisposeImage(handle) == 0;
}
