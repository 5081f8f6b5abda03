/* Stand-in for the scale driver LePeso.dll (Gourmet.LePeso's DllImports).
   The scale is the file named by the environment variable GOURMET_BALANCA: opening the port
   succeeds when that file can be read, and each reading answers the text written in it
   (its first line, e.g. "0,750"). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static FILE *balanca;
static char leitura[256];

int _AlteraModeloBalanca(void *modelo) { return 1; }
int _AlteraModoOperacao(void *modo) { return 1; }

int _AbrePortaSerialBal(const char *canal)
{
    const char *arq = getenv("GOURMET_BALANCA");
    if (balanca) fclose(balanca);
    balanca = arq && *arq ? fopen(arq, "r") : NULL;
    return balanca != NULL;
}

const char *_LePeso(void)
{
    leitura[0] = 0;
    if (balanca) {
        rewind(balanca);
        if (!fgets(leitura, sizeof leitura, balanca)) leitura[0] = 0;
        leitura[strcspn(leitura, "\r\n")] = 0;
    }
    return leitura;
}

int _FechaPortaSerialBal(void)
{
    if (!balanca) return 0;
    fclose(balanca);
    balanca = NULL;
    return 1;
}
