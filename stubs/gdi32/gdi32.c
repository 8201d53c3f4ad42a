/* Stand-in for CreateRoundRectRgn from Windows' Gdi32.dll, which Mono lacks.
   Builds the rounded rectangle as a libgdiplus region; Mono's Region.FromHrgn takes its pointer.
   Built by src/GalroNex.csproj into the output folder; App.config maps Gdi32.dll to it. */
typedef struct GpPath GpPath;
typedef struct GpRegion GpRegion;
extern int GdipCreatePath(int fillMode, GpPath **path);
extern int GdipAddPathArc(GpPath *path, float x, float y, float width, float height, float startAngle, float sweepAngle);
extern int GdipClosePathFigure(GpPath *path);
extern int GdipCreateRegionPath(GpPath *path, GpRegion **region);
extern int GdipDeletePath(GpPath *path);

void *CreateRoundRectRgn(int left, int top, int right, int bottom, int widthEllipse, int heightEllipse)
{
    GpPath *path = 0;
    GpRegion *region = 0;
    float w = (float)widthEllipse, h = (float)heightEllipse;
    GdipCreatePath(0, &path);
    GdipAddPathArc(path, left, top, w, h, 180, 90);
    GdipAddPathArc(path, right - w, top, w, h, 270, 90);
    GdipAddPathArc(path, right - w, bottom - h, w, h, 0, 90);
    GdipAddPathArc(path, left, bottom - h, w, h, 90, 90);
    GdipClosePathFigure(path);
    GdipCreateRegionPath(path, &region);
    GdipDeletePath(path);
    return region;
}
