/* Stand-in for the Windows print spooler (winspool.drv) that Utils.RawPrinterHelper calls.
   Each document's bytes are appended to <spool>/<printer name>.prn, where <spool> is
   $GOURMET_SPOOL, else spool/ under the working folder (created when a document starts). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <errno.h>
#include <sys/stat.h>

typedef struct { char *pDocName, *pOutputFile, *pDatatype; } DOCINFOA;
typedef struct { char nome[1024]; FILE *f; } Impressora;

static int criar_pasta(char *p)
{
    for (char *s = p + 1; *s; s++)
        if (*s == '/') { *s = 0; mkdir(p, 0777); *s = '/'; }
    return mkdir(p, 0777) == 0 || errno == EEXIST;
}

int OpenPrinterA(const char *nome, void **h, void *padrao)
{
    if (!nome || !*nome || !h) return 0;
    Impressora *i = calloc(1, sizeof(Impressora));
    snprintf(i->nome, sizeof i->nome, "%s", nome);
    *h = i;
    return 1;
}

int StartDocPrinterA(void *h, int nivel, DOCINFOA *doc)
{
    Impressora *i = h;
    char pasta[2048], arq[4096];
    const char *s = getenv("GOURMET_SPOOL");
    snprintf(pasta, sizeof pasta, "%s", s && *s ? s : "spool");
    if (!i || !criar_pasta(pasta)) return 0;
    snprintf(arq, sizeof arq, "%s/%s.prn", pasta, i->nome);
    i->f = fopen(arq, "ab");
    return i->f != NULL;
}

int StartPagePrinter(void *h) { return h != NULL; }
int EndPagePrinter(void *h) { return h != NULL; }

int WritePrinter(void *h, const void *dados, int n, int *escritos)
{
    Impressora *i = h;
    if (!i || !i->f) return 0;
    *escritos = (int)fwrite(dados, 1, n, i->f);
    return *escritos == n;
}

int EndDocPrinter(void *h)
{
    Impressora *i = h;
    if (!i || !i->f) return 0;
    int ok = fclose(i->f) == 0;
    i->f = NULL;
    return ok;
}

int ClosePrinter(void *h)
{
    Impressora *i = h;
    if (!i) return 0;
    if (i->f) fclose(i->f);
    free(i);
    return 1;
}
