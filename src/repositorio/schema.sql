-- WakeMeUp's database: a table for each kind of record, and one for the motivator links.
CREATE TABLE usuario (idusuario INTEGER PRIMARY KEY, nome TEXT, sobrenome TEXT, email TEXT, login TEXT,
    senha TEXT, sexo INTEGER, altura DOUBLE, nascimento DATETIME);
CREATE TABLE atividade (idatividade INTEGER PRIMARY KEY, idusuario INTEGER, tipo TEXT, duracao INTEGER,
    intensidade INTEGER, calorias INTEGER, data DATETIME);
CREATE TABLE mensagem (idmensagem INTEGER PRIMARY KEY, idusuario INTEGER, texto TEXT, data DATETIME,
    remetente INTEGER);
CREATE TABLE meta (idmeta INTEGER PRIMARY KEY, idusuario INTEGER, descricao TEXT, data DATETIME, ficha TEXT);
CREATE TABLE peso (idpeso INTEGER PRIMARY KEY, idusuario INTEGER, kg DOUBLE, data DATETIME);
CREATE TABLE refeicao (idrefeicao INTEGER PRIMARY KEY, idusuario INTEGER, data DATETIME, tipo TEXT,
    calorias INTEGER, descricao TEXT, infonutricionais TEXT, nome TEXT, coposdeagua INTEGER);
CREATE TABLE foto (idfoto INTEGER PRIMARY KEY, idusuario INTEGER, descricao TEXT, arquivo BLOB);
-- idmotivador motivates idmotivado.
CREATE TABLE motivador (idmotivador INTEGER, idmotivado INTEGER);
