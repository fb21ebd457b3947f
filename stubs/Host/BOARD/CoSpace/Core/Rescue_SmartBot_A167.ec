/* Host data (stand-in for the host's board template), SmartBot (Arduino Mega 2560): the robot's loop runs the AI's
   World 1 function. The AI's C code is appended after this text. */
#define DLL_EXPORT
void Game0(void);

int main(void)
{
    for (;;)
        Game0();
}

