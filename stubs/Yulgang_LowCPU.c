/* Stand-in for Yulgang_LowCPU.exe, the game folder's helper that holds the game client's CPU use
 * down. It only appends the arguments that it was given to Yulgang_LowCPU.log in its working
 * folder, then waits until it is ended. Built by stubs/build.sh into the Client folder. */
#include <stdio.h>
#include <unistd.h>

int main(int argc, char **argv)
{
    FILE *log = fopen("Yulgang_LowCPU.log", "a");
    if (log != NULL)
    {
        for (int i = 1; i < argc; i++)
            fprintf(log, i < argc - 1 ? "%s " : "%s\n", argv[i]);
        fclose(log);
    }
    for (;;)
        pause();
}
