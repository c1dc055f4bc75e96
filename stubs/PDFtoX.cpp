// PDFtoX.dll stand-in, on poppler.
#include <poppler/cpp/poppler-document.h>
#include <poppler/cpp/poppler-page.h>
#include <poppler/cpp/poppler-page-renderer.h>
using namespace poppler;

static document *doc;

extern "C"
{
int OpenPDF(char *file, char *)
{
    doc = document::load_from_file(file);
    return doc != 0;
}

int ClosePDF(int)
{
    delete doc;
    return 1;
}

int GetPageNum(int)
{
    return doc->pages();
}

int ExportIMG(int, char *dir, char *prefix, int, int dpi, int, int from, int to, int (*progress)(int, int, int))
{
    for (int i = from; i <= to; i++)
    {
        page_renderer().render_page(std::unique_ptr<page>(doc->create_page(i - 1)).get(), dpi, dpi).save(std::string(dir) + "/" + prefix + std::to_string(i) + ".png", "png");
        progress(from, to, i);
    }
    return 1;
}
}
