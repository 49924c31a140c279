/*
 * Declares three enums; LeptetesModja fixes explicit values 0 to 3, the other two number from 0.
 */
namespace Szakdolgozat
{
    enum AktualisAlg { Epszilon, EpszilonKES, Lancmentesites, AlterminalisokBevezetese, HosszRed2, HosszRed3,CYK,Nincs };
    enum LeptetesModja { Kezi=0, Automata=1, Kilepo=2,Semmilyen=3 }
    enum LeptetesVezerlo { Egyesevel, Soronkent, Dobozonkent, AlDobozonkent, DobozSoronkent }
}
